/*
 * Three workflow procedures, each paired with a data-store helper that defines its single SQL
 * cursor. The first looks up a user by login in the GAM repository, reads a role's UID from
 * WFRoles by role code, fetches that GAM role by GUID and adds it to the user, reporting 108 or
 * 109 on failure. The second reads WFURR rows for one user and role, collecting restriction codes
 * and "code@value" keys. The third reads one WFPref row and reports whether its value is "GAM".
 * Every procedure follows the same order: initialize allocates buffers and the cursor provider,
 * executePrivate runs the cursor, then cleanup releases resources.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
namespace GXflow.Programs
{
   /// <summary>
   /// Adds a GAM role to a GAM user, where the role is named by its workflow role code rather than
   /// by its GAM GUID; the result code is 0 on success, 108 or 109 on the two shown failures.
   /// </summary>
   public class pwfinternalassignrolegam : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfinternalassignrolegam( )
      {
         context = new GxContext( );
         IGxDataStore gxDataStoreUtility1 = DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup does not
      /// close connections the caller still uses.
      /// </summary>
      public pwfinternalassignrolegam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static cache for the configuration value: null means not read yet, and once set it is
      /// shared by every instance of this class for the process lifetime.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // Falls back to "Default" when the GXflowDataStore key is absent; this name picks
               // dsDefault here and the helper's getDataStoreName.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               // An absent GXflowDBSchema key becomes an empty string, which GXflowDBSchemaPrefix
               // turns into no prefix at all.
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the table qualifier for SQL text: schema "wf" gives "wf.", so a query reads from
      /// wf.WFRoles; an empty schema gives "" and the bare table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: copies inputs to fields, resets the result to 0, allocates state, runs
      /// the procedure, then copies the result out.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           out short aP2_WFError )
      {
         this.AV26WFUsrCod = aP0_WFUsrCod;
         this.AV25WFRolCod = aP1_WFRolCod;
         // Starts at 0, so 0 is what the caller sees when neither failure branch in executePrivate
         // fires.
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Same run as execute, but the result code is the return value instead of an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFRolCod )
      {
         this.AV26WFUsrCod = aP0_WFUsrCod;
         this.AV25WFRolCod = aP1_WFRolCod;
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV24WFError;
         return AV24WFError ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool and returns without waiting; the out value is
      /// read from this calling instance's field, which the queued run never writes.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 out short aP2_WFError )
      {
         pwfinternalassignrolegam objpwfinternalassignrolegam;
         objpwfinternalassignrolegam = new pwfinternalassignrolegam();
         objpwfinternalassignrolegam.AV26WFUsrCod = aP0_WFUsrCod;
         objpwfinternalassignrolegam.AV25WFRolCod = aP1_WFRolCod;
         objpwfinternalassignrolegam.AV24WFError = 0 ;
         // The new instance built its own context in the parameterless constructor, so the
         // caller's context is passed to it before initialize.
         objpwfinternalassignrolegam.context.SetSubmitInitialConfig(context);
         objpwfinternalassignrolegam.initialize();
         // The callback is wrapped by PropagateCulture and queued with the new instance as its
         // state, so executePrivateCatch runs executePrivate on that instance, not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternalassignrolegam);
         aP2_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log and rethrows it on the pool
      /// thread, where no caller frame is waiting to catch it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalassignrolegam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Order matters: the user is resolved first, then the role UID is read from the database,
      /// and only then are GAM role lookup and assignment attempted; each exit path calls cleanup
      /// exactly once.
      /// </summary>
      void executePrivate( )
      {
         // The first argument is passed as an empty string; any error the lookup adds to
         // AV28GAMErrors stops the procedure with 108 before the database is touched.
         AV10GAMUser = AV8GAMRepository.getuserbylogin("", AV26WFUsrCod, ref  AV28GAMErrors);
         if ( AV28GAMErrors.Count > 0 )
         {
            AV24WFError = 108;
            cleanup();
            return  ;
         }
         else
         {
            // Flag that becomes 1 only if the cursor yields a row, letting the code after the loop
            // tell "role found" from "no such role code".
            AV31GXLvl29 = 0;
            /* Using cursor P00A82 */
            pr_default.execute(0, new Object[] {AV25WFRolCod});
            // Reads rows until the cursor status is 101; the break after the first row means only
            // the first matching role UID is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00A82_A86WFRolCod[0];
               A693WFRolUID = P00A82_A693WFRolUID[0];
               AV31GXLvl29 = 1;
               AV12WFRolUID = A693WFRolUID;
               if (true) break;
            }
            // The cursor is closed before the GAM calls below, so it is not left open while the
            // role is fetched and assigned.
            pr_default.close(0);
            // No WFRoles row for the given code: result 109 and nothing is assigned.
            if ( AV31GXLvl29 == 0 )
            {
               AV24WFError = 109;
               cleanup();
               return  ;
            }
            // Errors that getrolebyguid or addrole add to AV28GAMErrors are not read afterwards,
            // so the result code stays 0 once this point is reached.
            AV9GAMRole = AV8GAMRepository.getrolebyguid(AV12WFRolUID, ref  AV28GAMErrors);
            AV10GAMUser.addrole(AV9GAMRole, ref  AV28GAMErrors);
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit: CloseOpenCursors has an empty body here, connections close only when this
      /// instance owns its context, then exitApplication is called.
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
      /// Must run before executePrivate: it creates the GAM objects, the error collection and the
      /// row buffers the cursor fills.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMUser = new SdtGAMUser(context);
         AV28GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GXflow.Programs");
         AV8GAMRepository = new SdtGAMRepository(context);
         scmdbuf = "";
         P00A82_A86WFRolCod = new int[1] ;
         P00A82_A693WFRolUID = new string[] {""} ;
         A693WFRolUID = "";
         AV12WFRolUID = "";
         AV9GAMRole = new SdtGAMRole(context);
         // The buffer arrays registered here are the same arrays the helper's getResults writes
         // into, so after each fetch P00A82_A86WFRolCod[0] and P00A82_A693WFRolUID[0] hold the
         // current row; their order matches buf[0] and buf[1].
         pr_default = new DataStoreProvider(context, new pwfinternalassignrolegam__default(),
            new Object[][] {
                new Object[] {
               P00A82_A86WFRolCod, P00A82_A693WFRolUID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code returned to the caller: 0, 108 or 109 as set in executePrivate.
      /// </summary>
      private short AV24WFError ;
      private short AV31GXLvl29 ;
      private int AV25WFRolCod ;
      private int A86WFRolCod ;
      private string AV26WFUsrCod ;
      private string scmdbuf ;
      private string A693WFRolUID ;
      private string AV12WFRolUID ;
      private SdtGAMRepository AV8GAMRepository ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00A82_A86WFRolCod ;
      private string[] P00A82_A693WFRolUID ;
      private short aP2_WFError ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV28GAMErrors ;
      private SdtGAMUser AV10GAMUser ;
      private SdtGAMRole AV9GAMRole ;
   }

   /// <summary>
   /// Defines the single cursor used by pwfinternalassignrolegam: SQL text, parameter binding and
   /// how columns are copied into the procedure's buffers.
   /// </summary>
   public class pwfinternalassignrolegam__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions on demand and exposes definition 0, the index that
      /// pr_default.execute(0) and getStatus(0) refer to.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions, including the schema prefix baked into the SQL text, are built
      /// once per process and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private string GXflowDataStore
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

      private static string _GXflowDataStore = null;

      private string GXflowDBSchema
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

      private static string _GXflowDBSchema = null;

      private string GXFlowDeclareRI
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

      private static string _GXFlowDeclareRI = null;

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Names the data store the cursor runs against, the same configured store the procedure
      /// fetches as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00A82;
            prmP00A82 = new Object[] {
            new Object[] {"AV25WFRolCod",NpgsqlDbType.Integer,6,0}
            };
            // Selects the role row by code; the :AV25WFRolCod placeholder is filled by
            // setParameters from the first element of the execute argument array.
            def= new CursorDef[] {
                new CursorDef("P00A82", "SELECT WFRolCod, WFRolUID FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV25WFRolCod ORDER BY WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A82,1,2,false,true )
             };
         }
      }

      /// <summary>
      /// Column 1 is read as an int into buf[0] and column 2 as a string of length 40 into buf[1],
      /// matching the order of the SELECT list and the registered buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the role code to parameter position 1; the cast requires the caller to
                  // pass an int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

   /// <summary>
   /// Gathers the restriction codes and values recorded in WFURR for one user and role, returning
   /// the distinct codes as a collection and both "code" and "code@value" keys in a dictionary.
   /// </summary>
   public class pwfgetuserroleoushash : GXProcedure
   {
      public pwfgetuserroleoushash( )
      {
         context = new GxContext( );
         IGxDataStore gxDataStoreUtility1 = DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetuserroleoushash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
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

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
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

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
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

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fresh output objects are created before each run, so results never carry over from an
      /// earlier call on the same instance.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           out IGxCollection aP2_OUDefinitions ,
                           out SdtWFDictionary aP3_OUs )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV17WFRolCod = aP1_WFRolCod;
         this.AV15OUDefinitions = new GxSimpleCollection() ;
         this.AV16OUs = new SdtWFDictionary(context) ;
         initialize();
         executePrivate();
         aP2_OUDefinitions=this.AV15OUDefinitions;
         aP3_OUs=this.AV16OUs;
      }

      /// <summary>
      /// Returns the dictionary and hands back the code collection through the out parameter.
      /// </summary>
      public SdtWFDictionary executeUdp( string aP0_WFUsrCod ,
                                         int aP1_WFRolCod ,
                                         out IGxCollection aP2_OUDefinitions )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV17WFRolCod = aP1_WFRolCod;
         this.AV15OUDefinitions = new GxSimpleCollection() ;
         this.AV16OUs = new SdtWFDictionary(context) ;
         initialize();
         executePrivate();
         aP2_OUDefinitions=this.AV15OUDefinitions;
         aP3_OUs=this.AV16OUs;
         return AV16OUs ;
      }

      /// <summary>
      /// The queued instance fills its own collections; the out values handed back here are this
      /// calling instance's collections, which that run does not write.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 out IGxCollection aP2_OUDefinitions ,
                                 out SdtWFDictionary aP3_OUs )
      {
         pwfgetuserroleoushash objpwfgetuserroleoushash;
         objpwfgetuserroleoushash = new pwfgetuserroleoushash();
         objpwfgetuserroleoushash.AV19WFUsrCod = aP0_WFUsrCod;
         objpwfgetuserroleoushash.AV17WFRolCod = aP1_WFRolCod;
         objpwfgetuserroleoushash.AV15OUDefinitions = new GxSimpleCollection() ;
         objpwfgetuserroleoushash.AV16OUs = new SdtWFDictionary(context) ;
         objpwfgetuserroleoushash.context.SetSubmitInitialConfig(context);
         objpwfgetuserroleoushash.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetuserroleoushash);
         aP2_OUDefinitions=this.AV15OUDefinitions;
         aP3_OUs=this.AV16OUs;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetuserroleoushash)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Control-break loop over rows sorted by role, user, restriction code and value: the outer
      /// loop opens one group per restriction code, the inner loop consumes every row of that
      /// group.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00ED2 */
         pr_default.execute(0, new Object[] {AV17WFRolCod, AV19WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Reset before each group; the inner loop sets it once it has advanced the cursor.
            BRKED2 = false ;
            A80WFUsrCod = P00ED2_A80WFUsrCod[0] ;
            A474WFURRolCod = P00ED2_A474WFURRolCod[0] ;
            A442WFRstCod = P00ED2_A442WFRstCod[0] ;
            A443WFRstValue = P00ED2_A443WFRstValue[0] ;
            // Each distinct restriction code is added once, at the start of its group, because the
            // sort keeps a code's rows together.
            AV15OUDefinitions.Add(A442WFRstCod, 0);
            AV11key = StringUtil.Trim( A442WFRstCod) ;
            // The bare trimmed code is added as a key with an empty value, ahead of its
            // "code@value" keys.
            AV16OUs.add(AV11key, "");
            // The group continues while role, user and restriction code equal the values saved at
            // group start; the first row always matches itself, so its value is included too.
            while ( (pr_default.getStatus(0) != 101) && ( P00ED2_A474WFURRolCod[0] == A474WFURRolCod ) && ( StringUtil.StrCmp(P00ED2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00ED2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKED2 = false ;
               A443WFRstValue = P00ED2_A443WFRstValue[0] ;
               // Example: rows (R1, A), (R1, B), (R2, C) give definitions [R1, R2] and keys "R1",
               // "R1@A", "R1@B", "R2", "R2@C", with both parts trimmed.
               AV11key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue) ;
               AV16OUs.add(AV11key, "");
               BRKED2 = true ;
               pr_default.readNext(0);
            }
            // Advances the cursor if the inner loop did not, so the outer loop cannot spin on the
            // same row.
            if ( ! BRKED2 )
            {
               BRKED2 = true ;
               pr_default.readNext(0);
            }
         }
         // Closed before cleanup; an empty result leaves both outputs empty but still valid
         // objects.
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
      /// Allocates the four row buffers and the cursor provider; the buffer order must match buf[0]
      /// to buf[3] in the helper's getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00ED2_A80WFUsrCod = new string[] {""} ;
         P00ED2_A474WFURRolCod = new int[1] ;
         P00ED2_A442WFRstCod = new string[] {""} ;
         P00ED2_A443WFRstValue = new string[] {""} ;
         A80WFUsrCod = "";
         A442WFRstCod = "";
         A443WFRstValue = "";
         AV11key = "";
         pr_default = new DataStoreProvider(context, new pwfgetuserroleoushash__default(),
            new Object[][] {
                new Object[] {
               P00ED2_A80WFUsrCod, P00ED2_A474WFURRolCod, P00ED2_A442WFRstCod, P00ED2_A443WFRstValue
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV17WFRolCod ;
      private int A474WFURRolCod ;
      private string AV19WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string AV11key ;
      private bool BRKED2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00ED2_A80WFUsrCod ;
      private int[] P00ED2_A474WFURRolCod ;
      private string[] P00ED2_A442WFRstCod ;
      private string[] P00ED2_A443WFRstValue ;
      private IGxCollection aP2_OUDefinitions ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV15OUDefinitions ;
      private SdtWFDictionary aP3_OUs ;
      private SdtWFDictionary AV16OUs ;
   }

   /// <summary>
   /// Defines the single cursor used by pwfgetuserroleoushash, reading WFURR rows for one role and
   /// one user.
   /// </summary>
   public class pwfgetuserroleoushash__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared across instances, with the schema prefix fixed at first use.
      /// </summary>
      private static CursorDef[] def;

      private string GXflowDataStore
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

      private static string _GXflowDataStore = null;

      private string GXflowDBSchema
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

      private static string _GXflowDBSchema = null;

      private string GXFlowDeclareRI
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

      private static string _GXFlowDeclareRI = null;

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ED2;
            prmP00ED2 = new Object[] {
            new Object[] {"AV17WFRolCod",NpgsqlDbType.Integer,6,0} ,
            new Object[] {"AV19WFUsrCod",NpgsqlDbType.Text,40,0}
            };
            // The ORDER BY is what the control-break loop relies on; without it rows of one
            // restriction code could be split into several groups and the code added more than
            // once.
            def= new CursorDef[] {
                new CursorDef("P00ED2", "SELECT WFUsrCod, WFURRolCod, WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFURRolCod = :AV17WFRolCod and WFUsrCod = ( :AV19WFUsrCod) ORDER BY WFURRolCod, WFUsrCod, WFRstCod, WFRstValue ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ED2,100,1,true,false )
             };
         }
      }

      /// <summary>
      /// Copies user code, role code, restriction code and value into buf[0] to buf[3]; string
      /// columns are read with length 40.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 takes the role code and position 2 the user code, the same order as
                  // the array passed to pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

   /// <summary>
   /// Reports whether the workflow preference row selected by the helper's fixed id holds the value
   /// "GAM".
   /// </summary>
   public class pwfisgamauthentication : GXProcedure
   {
      public pwfisgamauthentication( )
      {
         context = new GxContext( );
         IGxDataStore gxDataStoreUtility1 = DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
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

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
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

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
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

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Defaults to false, so the result is false unless executePrivate finds a matching
      /// preference.
      /// </summary>
      public void execute( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      public bool executeUdp( )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
         return AV8isGAMAuthentication ;
      }

      /// <summary>
      /// Returns before the queued instance runs; the out value comes from this calling instance's
      /// field.
      /// </summary>
      public void executeSubmit( out bool aP0_isGAMAuthentication )
      {
         pwfisgamauthentication objpwfisgamauthentication;
         objpwfisgamauthentication = new pwfisgamauthentication();
         objpwfisgamauthentication.AV8isGAMAuthentication = false ;
         objpwfisgamauthentication.context.SetSubmitInitialConfig(context);
         objpwfisgamauthentication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfisgamauthentication);
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisgamauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// If the cursor returns no row, AV15authenticationType keeps the empty string from
      /// initialize and the result is false.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P000E2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P000E2_A85WFPrefId[0] ;
            A83WFPrefValue = P000E2_A83WFPrefValue[0] ;
            AV15authenticationType = A83WFPrefValue ;
            // Only the first row is read; its value alone decides the result.
            if (true) break;
         }
         pr_default.close(0);
         // Exact string comparison with "GAM": any other value, including an empty one, yields
         // false.
         if ( StringUtil.StrCmp(AV15authenticationType, "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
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
      /// Allocates the two row buffers, clears the authentication type and builds the cursor
      /// provider.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000E2_A85WFPrefId = new short[1] ;
         P000E2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV15authenticationType = "";
         pr_default = new DataStoreProvider(context, new pwfisgamauthentication__default(),
            new Object[][] {
                new Object[] {
               P000E2_A85WFPrefId, P000E2_A83WFPrefValue
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV15authenticationType ;
      private bool AV8isGAMAuthentication ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P000E2_A85WFPrefId ;
      private string[] P000E2_A83WFPrefValue ;
      private bool aP0_isGAMAuthentication ;
   }

   /// <summary>
   /// Defines the single cursor used by pwfisgamauthentication.
   /// </summary>
   public class pwfisgamauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;

      private string GXflowDataStore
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

      private static string _GXflowDataStore = null;

      private string GXflowDBSchema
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

      private static string _GXflowDBSchema = null;

      private string GXFlowDeclareRI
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

      private static string _GXFlowDeclareRI = null;

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000E2;
            prmP000E2 = new Object[] {
            };
            // The preference id is written into the SQL text, so the query takes no parameters and
            // the parameter list above is empty.
            def= new CursorDef[] {
                new CursorDef("P000E2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1070 ORDER BY WFPrefId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000E2,1,2,false,true )
             };
         }
      }

      /// <summary>
      /// Column 1 is read as a short into buf[0] and column 2 as a string of length 100 into
      /// buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      /// <summary>
      /// Left empty because the only cursor has no placeholders to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
