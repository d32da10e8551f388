/*
 * Three procedures share one pattern: the first lists the rows of WFRoles that are not in the
 * child-role list, the second collects one user's restriction codes and code@value keys for a
 * single role from WFURR, and the third reads two numeric settings. Each procedure class runs the
 * same sequence: execute stores the inputs, initialize allocates row buffers and the
 * DataStoreProvider, executePrivate runs the cursor or the calls, and cleanup ends the run. The
 * paired __default helper classes supply the SQL text, the parameter definitions and the mapping
 * from columns to buffers. The buffer arrays passed to DataStoreProvider in initialize must be in
 * the same order that getResults fills them. The data store name and the schema prefix come from
 * configuration keys and are cached in static fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using System;
using GxClasses.Web;
using GxClasses.Helpers;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Reorg;
namespace GXflow.Programs {
   /// <summary>
   /// Returns id and name pairs for every role in WFRoles that passes the fixed code filter and is
   /// not a child role. The rows come back sorted by description.
   /// </summary>
   public class pwflisthighlevelroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. It sets
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public pwflisthighlevelroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context, and IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwflisthighlevelroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The roles collection is created here and then created again in initialize, so the instance
      /// returned is the one that initialize made and executePrivate filled. WFError always comes
      /// back as 0, because no path in executePrivate changes it.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles ,
                           out short aP2_WFError )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV17roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV12WFError = 0 ;
         initialize();
         executePrivate();
         aP1_roles=this.AV17roles;
         aP2_WFError=this.AV12WFError;
      }

      /// <summary>
      /// Wraps execute and returns the error code as the function result. The roles still come back
      /// through the out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles )
      {
         execute(aP0_WFUsrSH, out aP1_roles, out aP2_WFError);
         return AV12WFError ;
      }

      /// <summary>
      /// Builds a fresh instance, copies the caller's context configuration into it and hands it to
      /// Submit, which runs it through executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles ,
                                 out short aP2_WFError )
      {
         pwflisthighlevelroles objpwflisthighlevelroles;
         objpwflisthighlevelroles = new pwflisthighlevelroles();
         objpwflisthighlevelroles.AV13WFUsrSH = aP0_WFUsrSH;
         objpwflisthighlevelroles.AV17roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwflisthighlevelroles.AV12WFError = 0 ;
         objpwflisthighlevelroles.context.SetSubmitInitialConfig(context);
         objpwflisthighlevelroles.initialize();
         Submit( executePrivateCatch,objpwflisthighlevelroles);
         aP1_roles=this.AV17roles;
         aP2_WFError=this.AV12WFError;
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown with
      /// its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflisthighlevelroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Fetches the child-role ids first, because the query's NOT IN clause needs them before the
      /// cursor opens.
      /// </summary>
      void executePrivate( )
      {
         AV12WFError = 0;
         new pwfinternallistchildroles(context ).execute( out  AV19childRoles) ;
         // Passes the current role code and the child-role collection as dynamic constraints.
         // getDynamicStatement receives them as dynConstraints[0] and dynConstraints[1].
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A86WFRolCod ,
                                              AV19childRoles } ,
                                              new int[]{
                                              3
                                              }
         });
         /* Using cursor P00B62 */
         pr_default.execute(0);
         // Reads rows until the cursor status becomes 101. Each pass copies the buffered columns
         // into A86WFRolCod and A244WFRolDsc and then advances the cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00B62_A86WFRolCod[0];
            A244WFRolDsc = P00B62_A244WFRolDsc[0];
            // The single AV16role instance is refilled for every row, and its Clone is what goes
            // into AV17roles.
            AV16role.gxTpr_Id = A86WFRolCod;
            AV16role.gxTpr_Name = A244WFRolDsc;
            AV17roles.Add(AV16role.Clone(), 0);
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup. cleanup ends with ExitApp, so nothing after it in
         // this method would be reached in the normal flow.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); a procedure
      /// called from another one returns without closing them.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working variable and builds the provider with one buffer set per cursor. Here
      /// there is one cursor: an int array of length one for WFRolCod and a string array for
      /// WFRolDsc.
      /// </summary>
      public override void initialize( )
      {
         AV17roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
         AV19childRoles = new GxSimpleCollection<int>();
         scmdbuf = "";
         P00B62_A86WFRolCod = new int[1] ;
         P00B62_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         AV16role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_default = new DataStoreProvider(context, new pwflisthighlevelroles__default(),
            new Object[][] {
                new Object[] {
               P00B62_A86WFRolCod, P00B62_A244WFRolDsc
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads GXflowDataStore from configuration the first time it is used and falls back to
      /// "Default". The static field caches the value for all instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// The schema name from configuration; an empty string when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a trailing dot to a non-empty schema: a schema of WF gives "WF.", so the query names
      /// WF.WFRoles. With no schema the table name is used unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
       {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
               else
               return String.Empty ;
         }
      }

      private short AV12WFError ;
      private int A86WFRolCod ;
      private string scmdbuf ;
      private string AV13WFUsrSH ;
      private string A244WFRolDsc ;
      /// <summary>
      /// Ids returned by pwfinternallistchildroles; every role in this list is filtered out of the
      /// query.
      /// </summary>
      private GxSimpleCollection<int> AV19childRoles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills for the current row of cursor P00B62.
      /// </summary>
      private int[] P00B62_A86WFRolCod ;
      private string[] P00B62_A244WFRolDsc ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles ;
      private short aP2_WFError ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV17roles ;
      private SdtWFSDTRoles_WFSDTRole AV16role ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Data-store helper for pwflisthighlevelroles: it builds the dynamic SELECT and maps its two
   /// columns into the procedure's buffers.
   /// </summary>
   public class pwflisthighlevelroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the static cursor definitions exist, then wraps definition 0 in a ForEachCursor
      /// that executePrivate walks with readNext.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Assembles the SQL at run time. It selects code and description from the schema-prefixed
      /// WFRoles table and joins both WHERE conditions with AddWhere. The statement text is
      /// returned in element 0 of the array.
      /// </summary>
      protected Object[] conditional_P00B62(IGxContext context, int A86WFRolCod, GxSimpleCollection<int> AV19childRoles )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         String scmdbuf;
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT WFRolCod, WFRolDsc FROM " + GXflowDBSchemaPrefix + "WFRoles";
         // Keeps only positive codes and removes the three fixed codes 9999, 9996 and 9997.
         AddWhere(sWhereString, "(WFRolCod > 0 and WFRolCod <> 9999 and WFRolCod <> 9996 and WFRolCod <> 9997)");
         // GxDbmsUtils with the GxOracle dialect renders AV19childRoles as an IN list on WFRolCod,
         // and the NOT negates it so child roles are left out.
         AddWhere(sWhereString, "(Not " + new GeneXus.Data.GxDbmsUtils(new GxOracle()).ValueList(AV19childRoles, "WFRolCod IN (", ")" ) + ")");
         scmdbuf = scmdbuf + sWhereString;
         // The ordering by description is what gives the returned roles their alphabetical order.
         scmdbuf = scmdbuf + " ORDER BY WFRolDsc";
         GXv_Object2[0] = scmdbuf;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 0 gets its text from conditional_P00B62, using the constraints packed by dynParam.
      /// Any other cursor number falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00B62(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Column 1 is read as an int into buf[0] and column 2 as a varchar into buf[1]. This order
      /// must match the select list and the buffers registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     return;
         }
      }

      /// <summary>
      /// Gives the data store name from configuration, so the cursor runs against the same store
      /// that the procedure opened as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
       {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
               else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Cursor definitions are static and built once, on the first getCursors call. They are then
      /// shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;

      public pwflisthighlevelroles__default( ) : base()
      {
      }

      /// <summary>
      /// No cursor-specific binding is done here; the call is passed straight to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

      /// <summary>
      /// P00B62 is declared with the text "scmdbuf" and no parameters. Its actual statement comes
      /// from getDynamicStatement.
      /// </summary>
      private void cursorDefinitions( )
      {
         if (def == null )
         {
            Object[] prmP00B62;
            prmP00B62 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P00B62", "scmdbuf", false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP00B62,100,GxCacheFrequency.HARDLY_EVER,false,false )
             };
         }
      }
   }

   /// <summary>
   /// For one user and one role, collects the distinct restriction codes into a list. It also
   /// builds a dictionary keyed by each code and by every code@value pair, and all of its values
   /// are empty strings.
   /// </summary>
   public class pwfgetuserroleoushash : GXProcedure
   {
      public pwfgetuserroleoushash( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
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

      /// <summary>
      /// Both outputs are created here and again in initialize; the instances from initialize are
      /// the ones that get filled and returned.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           out GxSimpleCollection<string> aP2_OUDefinitions ,
                           out SdtWFDictionary aP3_OUs )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV17WFRolCod = aP1_WFRolCod;
         this.AV15OUDefinitions = new GxSimpleCollection<string>() ;
         this.AV16OUs = new SdtWFDictionary(context) ;
         initialize();
         executePrivate();
         aP2_OUDefinitions=this.AV15OUDefinitions;
         aP3_OUs=this.AV16OUs;
      }

      /// <summary>
      /// Returns the dictionary as the function result and passes the definitions list out.
      /// </summary>
      public SdtWFDictionary executeUdp( string aP0_WFUsrCod ,
                                         int aP1_WFRolCod ,
                                         out GxSimpleCollection<string> aP2_OUDefinitions )
      {
         execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_OUDefinitions, out aP3_OUs);
         return AV16OUs ;
      }

      /// <summary>
      /// Same submit pattern as the other procedures: a new instance is configured from this
      /// context and run through executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 out GxSimpleCollection<string> aP2_OUDefinitions ,
                                 out SdtWFDictionary aP3_OUs )
      {
         pwfgetuserroleoushash objpwfgetuserroleoushash;
         objpwfgetuserroleoushash = new pwfgetuserroleoushash();
         objpwfgetuserroleoushash.AV19WFUsrCod = aP0_WFUsrCod;
         objpwfgetuserroleoushash.AV17WFRolCod = aP1_WFRolCod;
         objpwfgetuserroleoushash.AV15OUDefinitions = new GxSimpleCollection<string>() ;
         objpwfgetuserroleoushash.AV16OUs = new SdtWFDictionary(context) ;
         objpwfgetuserroleoushash.context.SetSubmitInitialConfig(context);
         objpwfgetuserroleoushash.initialize();
         Submit( executePrivateCatch,objpwfgetuserroleoushash);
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
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Binds the role code and the user code to P00ED2, whose rows are sorted by role, user, code
      /// and value. That sort makes rows with the same code adjacent for the control break below.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00ED2 */
         pr_default.execute(0, new Object[] {AV17WFRolCod, AV19WFUsrCod});
         // The outer loop runs once per distinct restriction code, and the inner loop consumes all
         // the rows that share that code.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRKED2 = false;
            A80WFUsrCod = P00ED2_A80WFUsrCod[0];
            A474WFURRolCod = P00ED2_A474WFURRolCod[0];
            A442WFRstCod = P00ED2_A442WFRstCod[0];
            A443WFRstValue = P00ED2_A443WFRstValue[0];
            // Adds the code untrimmed to the definitions list, while the dictionary key built
            // below is trimmed.
            AV15OUDefinitions.Add(A442WFRstCod, 0);
            AV11key = StringUtil.Trim( A442WFRstCod);
            AV16OUs.add(AV11key, "");
            // Stays on the current group while role, user and code match the remembered values.
            // The first row of the group always matches, so its value is handled here as well.
            while ( (pr_default.getStatus(0) != 101) && ( P00ED2_A474WFURRolCod[0] == A474WFURRolCod ) && ( StringUtil.StrCmp(P00ED2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00ED2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKED2 = false;
               A443WFRstValue = P00ED2_A443WFRstValue[0];
               // Example: rows (A,1), (A,2), (B,x) give definitions [A, B] and keys A, A@1, A@2, B
               // and B@x.
               AV11key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue);
               AV16OUs.add(AV11key, "");
               BRKED2 = true;
               pr_default.readNext(0);
            }
            // BRKED2 is true when the inner loop has already advanced the cursor; otherwise the
            // row is skipped here so the outer loop cannot spin on the same row.
            if ( ! ( BRKED2 ) )
            {
               BRKED2 = true;
               pr_default.readNext(0);
            }
         }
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the four one-element buffers in the column order of P00ED2: user, role, code,
      /// value.
      /// </summary>
      public override void initialize( )
      {
         AV15OUDefinitions = new GxSimpleCollection<string>();
         AV16OUs = new SdtWFDictionary(context);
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
         context.Gx_err = 0;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
       {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
               else
               return String.Empty ;
         }
      }

      private int AV17WFRolCod ;
      private int A474WFURRolCod ;
      private string scmdbuf ;
      private string AV11key ;
      /// <summary>
      /// Control-break flag; it records whether the inner loop moved the cursor past the current
      /// group.
      /// </summary>
      private bool BRKED2 ;
      private string AV19WFUsrCod ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00ED2_A80WFUsrCod ;
      private int[] P00ED2_A474WFURRolCod ;
      private string[] P00ED2_A442WFRstCod ;
      private string[] P00ED2_A443WFRstValue ;
      private GxSimpleCollection<string> aP2_OUDefinitions ;
      private SdtWFDictionary aP3_OUs ;
      private GxSimpleCollection<string> AV15OUDefinitions ;
      /// <summary>
      /// Keys are bare codes or code@value strings, and every entry stores an empty string.
      /// </summary>
      private SdtWFDictionary AV16OUs ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Data-store helper for pwfgetuserroleoushash, with a single parameterized cursor over the
   /// WFURR table.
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
      /// Fills the four buffers in select-list order, reading column 2 as an int and the other
      /// three as varchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     return;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
       {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
               else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private static CursorDef[] def;

      public pwfgetuserroleoushash__default( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

      /// <summary>
      /// Declares the two bind parameters in the same order as the placeholders, role code first
      /// and then user code.
      /// </summary>
      private void cursorDefinitions( )
      {
         if (def == null )
         {
            Object[] prmP00ED2;
            prmP00ED2 = new Object[] {
            new ParDef("AV17WFRolCod",GXType.Int32,6,0) ,
            new ParDef("AV19WFUsrCod",GXType.NVarChar,100,40){ChkEmpty=true}
            };
            // The statement is fixed text except for the schema prefix. That prefix is read once,
            // when def is first built, and stays in the static definitions for later calls.
            def= new CursorDef[] {
                new CursorDef("P00ED2", "SELECT WFUsrCod, WFURRolCod, WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFURRolCod = :AV17WFRolCod and WFUsrCod = :AV19WFUsrCod ORDER BY WFURRolCod, WFUsrCod, WFRstCod, WFRstValue ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP00ED2,100,GxCacheFrequency.TIME_TO_TIME,true,false )
             };
         }
      }
   }

   /// <summary>
   /// Reads two numeric settings, identified as 1130 and 1140, through pwfgetsettingnumeric and
   /// returns them as fetch and maxFetch. It opens no cursor of its own.
   /// </summary>
   public class pwfgetfetchsettings : GXProcedure
   {
      public pwfgetfetchsettings( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves the caller's connections open.
      /// </summary>
      public pwfgetfetchsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
      {
         this.AV16fetch = 0L ;
         this.AV17maxFetch = 0L ;
         initialize();
         executePrivate();
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Returns maxFetch as the function result and passes fetch out.
      /// </summary>
      public long executeUdp( out long aP0_fetch )
      {
         execute(out aP0_fetch, out aP1_maxFetch);
         return AV17maxFetch ;
      }

      public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
      {
         pwfgetfetchsettings objpwfgetfetchsettings;
         objpwfgetfetchsettings = new pwfgetfetchsettings();
         objpwfgetfetchsettings.AV16fetch = 0L ;
         objpwfgetfetchsettings.AV17maxFetch = 0L ;
         objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
         objpwfgetfetchsettings.initialize();
         Submit( executePrivateCatch,objpwfgetfetchsettings);
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetfetchsettings)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// GXt_int1 is a scratch holder for the out argument; its starting value is replaced by
      /// whatever pwfgetsettingnumeric writes.
      /// </summary>
      void executePrivate( )
      {
         GXt_int1 = AV16fetch;
         // Setting 1130 becomes the fetch value.
         new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
         AV16fetch = GXt_int1;
         GXt_int1 = AV17maxFetch;
         // Setting 1140 becomes the maximum fetch value. The two reads run one after the other in
         // the same context.
         new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
         AV17maxFetch = GXt_int1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Nothing needs allocating, so initialization only clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV16fetch ;
      private long AV17maxFetch ;
      private long GXt_int1 ;
      private long aP0_fetch ;
      private long aP1_maxFetch ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
       {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
               else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
