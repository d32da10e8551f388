/*
 * Builds a list of users who may collaborate, filtered by an optional work item, role and name,
 * and returns it sorted with an error code. The caller's filter drives executePrivate. A work item
 * id first selects the item's process instance and its task's collaboration flag. Cursor 1 then
 * reads users by role from WFRoles1 and cursor 2 reads them from WFURR. When the flag is "Y", each
 * candidate is checked against the process instance before it is added. The nested helper class
 * supplies the SQL text and copies result columns into the one-element buffers that initialize
 * wires into pr_default.
 */
using System;
using System.Security;
using System.Text;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
   public class pwflistcollaborativeusers : GXProcedure
   {
      /// <summary>
      /// Looked up once from configuration and cached in a static field shared by all instances;
      /// falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore; an absent key yields an empty schema, so table names stay
      /// unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Cached configuration value with an empty fallback, kept in the same shared static as the
      /// other settings.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefixes table names in the SQL, for example schema "wf" gives "wf." and an empty schema
      /// gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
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
      /// Standalone entry: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup will later close this context's connections.
      /// </summary>
      public pwflistcollaborativeusers( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false leaves connection closing to
      /// the caller.
      /// </summary>
      public pwflistcollaborativeusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies the inputs into fields and starts the output list empty with error 0. initialize
      /// must run before executePrivate because it allocates the cursor buffers and pr_default.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                           out short aP3_WFError )
      {
         this.AV26WFUsrSH = aP0_WFUsrSH;
         this.AV10filter = aP1_filter;
         this.AV16users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux") ;
         this.AV17WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV16users;
         aP3_WFError=this.AV17WFError;
      }

      /// <summary>
      /// Same as execute, but the error code is also the return value; it is passed through the
      /// aP3_WFError field as the out argument.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users )
      {
         execute(aP0_WFUsrSH, aP1_filter, out aP2_users, out aP3_WFError);
         return AV17WFError ;
      }

      /// <summary>
      /// Runs the work on a separate instance with its own context, seeded from this one by
      /// SetSubmitInitialConfig, and queues executePrivateCatch through Submit instead of calling
      /// it inline.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                                 out short aP3_WFError )
      {
         pwflistcollaborativeusers objpwflistcollaborativeusers;
         objpwflistcollaborativeusers = new pwflistcollaborativeusers();
         objpwflistcollaborativeusers.AV26WFUsrSH = aP0_WFUsrSH;
         objpwflistcollaborativeusers.AV10filter = aP1_filter;
         objpwflistcollaborativeusers.AV16users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux") ;
         objpwflistcollaborativeusers.AV17WFError = 0 ;
         objpwflistcollaborativeusers.context.SetSubmitInitialConfig(context);
         objpwflistcollaborativeusers.initialize();
         Submit( executePrivateCatch,objpwflistcollaborativeusers);
         aP2_users=this.AV16users;
         aP3_WFError=this.AV17WFError;
      }

      /// <summary>
      /// Logs any failure of the queued run to the event log, then rethrows with the original stack
      /// intact.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistcollaborativeusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A work item id or role id of 0 means "not given". The name is wrapped in wildcards, so
         // "ann" becomes "%ann%".
         AV19WFItemId = AV10filter.gxTpr_Workitemid;
         AV21WFRolCod = AV10filter.gxTpr_Roleid;
         AV25WFUsrName = "%" + AV10filter.gxTpr_Name + "%";
         // The work item lookup runs only when an id is given; otherwise AV22WFTaskClbARst stays
         // "" and no process-instance check is made later.
         if ( ! (0==AV19WFItemId) )
         {
            // Flag showing that cursor 0 returned a row; it stays 0 if the loop body never runs.
            AV30GXLvl17 = 0;
            /* Using cursor P00AT2 */
            pr_default.execute(0, new Object[] {AV19WFItemId});
            // Status 101 ends the loop. The break keeps only the first row, which is enough
            // because cursor 0 filters on a single WFItemId.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A243WFPrcId = P00AT2_A243WFPrcId[0];
               A241WFTaskCod = P00AT2_A241WFTaskCod[0];
               A81WFItemId = P00AT2_A81WFItemId[0];
               A242WFInsPrcId = P00AT2_A242WFInsPrcId[0];
               A639WFTaskClbPRst = P00AT2_A639WFTaskClbPRst[0];
               n639WFTaskClbPRst = P00AT2_n639WFTaskClbPRst[0];
               A639WFTaskClbPRst = P00AT2_A639WFTaskClbPRst[0];
               n639WFTaskClbPRst = P00AT2_n639WFTaskClbPRst[0];
               AV30GXLvl17 = 1;
               AV18WFInsPrcId = A242WFInsPrcId;
               AV22WFTaskClbARst = A639WFTaskClbPRst;
               break;
            }
            pr_default.close(0);
            // An unknown work item stops the procedure with error 102 and an empty list, and
            // cleanup runs before the early return.
            if ( AV30GXLvl17 == 0 )
            {
               AV17WFError = 102;
               cleanup();
               return;
            }
         }
         // Without an explicit role, the allowed roles for the work item are fetched; with item id
         // 0 this call still runs, passing 0. Both user cursors then restrict to this list through
         // an IN clause.
         if ( 0 == AV21WFRolCod )
         {
            new pwfinternallistallowedcollaborativeroles(context ).execute(  AV19WFItemId, out  AV8allowedRoles) ;
         }
         // These values reach conditional_P00AT3 in this exact order, and its casts depend on it.
         // The role id and the filter name decide which WHERE clauses appear.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A86WFRolCod ,
                                              AV8allowedRoles ,
                                              AV21WFRolCod ,
                                              AV10filter.gxTpr_Name ,
                                              A240WFUsrName ,
                                              AV25WFUsrName } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         // Appends one more wildcard after trimming, so "%ann%" becomes "%ann%%". It binds only
         // when the filter name is not blank.
         lV25WFUsrName = StringUtil.Concat( StringUtil.RTrim( AV25WFUsrName), "%", "");
         /* Using cursor P00AT3 */
         pr_default.execute(1, new Object[] {AV21WFRolCod, lV25WFUsrName});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A240WFUsrName = P00AT3_A240WFUsrName[0];
            A86WFRolCod = P00AT3_A86WFRolCod[0];
            A80WFUsrCod = P00AT3_A80WFUsrCod[0];
            A240WFUsrName = P00AT3_A240WFUsrName[0];
            // Rows arrive ordered by WFUsrCod, so comparing with the last added code collapses
            // consecutive rows of one user who holds several roles.
            if ( StringUtil.StrCmp(A80WFUsrCod, AV24WFUsrCodPrev) != 0 )
            {
               AV15user = new SdtWFSDTUsers_WFSDTUser(context);
               AV15user.gxTpr_Id = A80WFUsrCod;
               AV15user.gxTpr_Name = A240WFUsrName;
               // When the task's collaboration flag is "Y", a user is added only if
               // pwfusermatchprocessinstance reports a match for this process instance.
               if ( StringUtil.StrCmp(AV22WFTaskClbARst, "Y") == 0 )
               {
                  GXt_boolean1 = false;
                  new pwfusermatchprocessinstance(context ).execute(  A80WFUsrCod,  AV18WFInsPrcId, out  GXt_boolean1) ;
                  AV11match = Convert.ToInt16(GXt_boolean1);
                  if ( AV11match == 1 )
                  {
                     AV16users.Add(AV15user, 0);
                     // The previous code is updated only when the user is added. A rejected user
                     // is therefore tested again on their next row.
                     AV24WFUsrCodPrev = A80WFUsrCod;
                  }
               }
               else
               {
                  AV16users.Add(AV15user, 0);
                  AV24WFUsrCodPrev = A80WFUsrCod;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Same constraint order as for cursor 1, but keyed on WFURRolCod so that
         // conditional_P00AT4 filters on the WFURR table.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A474WFURRolCod ,
                                              AV8allowedRoles ,
                                              AV21WFRolCod ,
                                              AV10filter.gxTpr_Name ,
                                              A240WFUsrName ,
                                              AV25WFUsrName } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         // Rebuilt identically to the cursor 1 pattern, because cursor 2 binds the same two
         // parameters.
         lV25WFUsrName = StringUtil.Concat( StringUtil.RTrim( AV25WFUsrName), "%", "");
         /* Using cursor P00AT4 */
         pr_default.execute(2, new Object[] {AV21WFRolCod, lV25WFUsrName});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A240WFUsrName = P00AT4_A240WFUsrName[0];
            A474WFURRolCod = P00AT4_A474WFURRolCod[0];
            A80WFUsrCod = P00AT4_A80WFUsrCod[0];
            A442WFRstCod = P00AT4_A442WFRstCod[0];
            A443WFRstValue = P00AT4_A443WFRstValue[0];
            A240WFUsrName = P00AT4_A240WFUsrName[0];
            // AV24WFUsrCodPrev carries over from the cursor 1 loop, so only the last user added
            // there is compared with the first rows here.
            if ( StringUtil.StrCmp(A80WFUsrCod, AV24WFUsrCodPrev) != 0 )
            {
               AV15user = new SdtWFSDTUsers_WFSDTUser(context);
               AV15user.gxTpr_Id = A80WFUsrCod;
               AV15user.gxTpr_Name = A240WFUsrName;
               if ( StringUtil.StrCmp(AV22WFTaskClbARst, "Y") == 0 )
               {
                  GXt_boolean1 = false;
                  // This check also receives the row's role (WFURRolCod), so one user may match
                  // under one role and not under another; the next row is tested because the
                  // previous code is not updated on a miss.
                  new pwfuserourolematchprocessinstance(context ).execute(  A80WFUsrCod,  A474WFURRolCod,  AV18WFInsPrcId, out  GXt_boolean1) ;
                  AV11match = Convert.ToInt16(GXt_boolean1);
                  if ( AV11match == 1 )
                  {
                     AV16users.Add(AV15user, 0);
                     AV24WFUsrCodPrev = A80WFUsrCod;
                  }
               }
               else
               {
                  AV16users.Add(AV15user, 0);
                  AV24WFUsrCodPrev = A80WFUsrCod;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Sorts the combined list by the property named through the "Name" message lookup before
         // returning.
         AV16users.Sort(context.GetMessage( "Name", ""));
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run (IsMain), so a caller's shared context stays
      /// open; ExitApp always runs.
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
      /// Allocates one-element arrays that the provider overwrites for each row read. The order of
      /// each inner array in the Object[][] must match the buf indexes used by getResults for that
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         AV16users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux");
         AV25WFUsrName = "";
         scmdbuf = "";
         P00AT2_A243WFPrcId = new int[1] ;
         P00AT2_A241WFTaskCod = new short[1] ;
         P00AT2_A81WFItemId = new long[1] ;
         P00AT2_A242WFInsPrcId = new long[1] ;
         P00AT2_A639WFTaskClbPRst = new string[] {""} ;
         P00AT2_n639WFTaskClbPRst = new bool[] {false} ;
         A639WFTaskClbPRst = "";
         AV22WFTaskClbARst = "";
         AV8allowedRoles = new GxSimpleCollection<int>();
         lV25WFUsrName = "";
         A240WFUsrName = "";
         P00AT3_A240WFUsrName = new string[] {""} ;
         P00AT3_A86WFRolCod = new int[1] ;
         P00AT3_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         AV24WFUsrCodPrev = "";
         AV15user = new SdtWFSDTUsers_WFSDTUser(context);
         P00AT4_A240WFUsrName = new string[] {""} ;
         P00AT4_A474WFURRolCod = new int[1] ;
         P00AT4_A80WFUsrCod = new string[] {""} ;
         P00AT4_A442WFRstCod = new string[] {""} ;
         P00AT4_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         // Cursor indexes 0, 1 and 2 here match the def order in the helper and the indexes passed
         // to execute, readNext and close.
         pr_default = new DataStoreProvider(context, new pwflistcollaborativeusers__default(),
            new Object[][] {
                new Object[] {
               P00AT2_A243WFPrcId, P00AT2_A241WFTaskCod, P00AT2_A81WFItemId, P00AT2_A242WFInsPrcId, P00AT2_A639WFTaskClbPRst, P00AT2_n639WFTaskClbPRst
               }
               , new Object[] {
               P00AT3_A240WFUsrName, P00AT3_A86WFRolCod, P00AT3_A80WFUsrCod
               }
               , new Object[] {
               P00AT4_A240WFUsrName, P00AT4_A474WFURRolCod, P00AT4_A80WFUsrCod, P00AT4_A442WFRstCod, P00AT4_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches, shared by all instances, for the configuration lookups done by the
      /// properties above.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private short AV17WFError ;
      /// <summary>
      /// Set to 1 when cursor 0 finds the work item; error 102 depends on it.
      /// </summary>
      private short AV30GXLvl17 ;
      private short A241WFTaskCod ;
      private short AV11match ;
      private int AV21WFRolCod ;
      private int A243WFPrcId ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      private long AV19WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV18WFInsPrcId ;
      private string scmdbuf ;
      private string A639WFTaskClbPRst ;
      /// <summary>
      /// The task's collaboration flag copied from cursor 0; "Y" turns on the per-user
      /// process-instance checks.
      /// </summary>
      private string AV22WFTaskClbARst ;
      private bool n639WFTaskClbPRst ;
      private bool GXt_boolean1 ;
      private string AV26WFUsrSH ;
      private string AV25WFUsrName ;
      private string AV10filter_gxTpr_Name ;
      private string lV25WFUsrName ;
      private string A240WFUsrName ;
      private string A80WFUsrCod ;
      /// <summary>
      /// Code of the last user added to AV16users; the duplicate test in both cursor loops uses it.
      /// </summary>
      private string AV24WFUsrCodPrev ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      /// <summary>
      /// Role ids used for the IN clause when no role is given in the filter.
      /// </summary>
      private GxSimpleCollection<int> AV8allowedRoles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot row buffers filled by getResults; names show the cursor and column they
      /// receive.
      /// </summary>
      private int[] P00AT2_A243WFPrcId ;
      private short[] P00AT2_A241WFTaskCod ;
      private long[] P00AT2_A81WFItemId ;
      private long[] P00AT2_A242WFInsPrcId ;
      private string[] P00AT2_A639WFTaskClbPRst ;
      private bool[] P00AT2_n639WFTaskClbPRst ;
      private string[] P00AT3_A240WFUsrName ;
      private int[] P00AT3_A86WFRolCod ;
      private string[] P00AT3_A80WFUsrCod ;
      private string[] P00AT4_A240WFUsrName ;
      private int[] P00AT4_A474WFURRolCod ;
      private string[] P00AT4_A80WFUsrCod ;
      private string[] P00AT4_A442WFRstCod ;
      private string[] P00AT4_A443WFRstValue ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ;
      private short aP3_WFError ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV16users ;
      private SdtWFSDTUsers_WFSDTUser AV15user ;
      private SdtWFSDTFilter AV10filter ;
   }

   /// <summary>
   /// Supplies cursor definitions, dynamic SQL and result mapping for the procedure's pr_default
   /// provider.
   /// </summary>
   public class pwflistcollaborativeusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared statically by all helper instances.
      /// </summary>
      private static CursorDef[] def ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
      /// Reports the same configured data store name that the procedure uses for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Builds the cursor 1 statement and a two-slot flag array. Slot 0 is set when the role
      /// placeholder is absent and slot 1 when the name placeholder is absent, matching the two
      /// parameters declared in prmP00AT3.
      /// </summary>
      protected Object[] conditional_P00AT3( IGxContext context ,
                                             int A86WFRolCod ,
                                             GxSimpleCollection<int> AV8allowedRoles ,
                                             int AV21WFRolCod ,
                                             string AV10filter_gxTpr_Name ,
                                             string A240WFUsrName ,
                                             string AV25WFUsrName )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T2.WFUsrName, T1.WFRolCod, T1.WFUsrCod FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod)";
         // Keeps only users whose WFUsrInternal, WFUsrBloc, WFUsrOut and WFUsrDel are 0 and whose
         // WFUsrAccType is 'U'.
         AddWhere(sWhereString, "(T1.WFUsrCod IN ( SELECT V2000.WFUsrCod FROM (SELECT WFUsrCod, WFUsrInternal, WFUsrBloc, WFUsrOut, WFUsrAccType, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrInternal = 0) AND (WFUsrBloc = 0) AND (WFUsrOut = 0) AND (WFUsrAccType = N'U') AND (WFUsrDel = 0))V2000))");
         // Role 0 adds an inline IN list built from the allowed roles and leaves the role
         // parameter unused; for example, role 0 with a blank name gives flags {1,1}.
         if ( 0 == AV21WFRolCod )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxOracle()).ValueList(AV8allowedRoles, "T1.WFRolCod IN (", ")")+")");
         }
         if ( ! (0==AV21WFRolCod) )
         {
            AddWhere(sWhereString, "(T1.WFRolCod = :AV21WFRolCod)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // A blank or whitespace-only filter name omits the LIKE clause, so lV25WFUsrName is not
         // bound.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.WFUsrName like :lV25WFUsrName)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by user code is what lets executePrivate drop consecutive duplicate rows.
         scmdbuf += " ORDER BY T1.WFUsrCod";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Mirrors conditional_P00AT3, but reads WFURR rows with their WFRstCod and WFRstValue
      /// columns and filters on WFURRolCod.
      /// </summary>
      protected Object[] conditional_P00AT4( IGxContext context ,
                                             int A474WFURRolCod ,
                                             GxSimpleCollection<int> AV8allowedRoles ,
                                             int AV21WFRolCod ,
                                             string AV10filter_gxTpr_Name ,
                                             string A240WFUsrName ,
                                             string AV25WFUsrName )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT T2.WFUsrName, T1.WFURRolCod, T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue FROM (" + GXflowDBSchemaPrefix + "WFURR T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod)";
         AddWhere(sWhereString, "(T1.WFUsrCod IN ( SELECT V2000.WFUsrCod FROM (SELECT WFUsrCod, WFUsrInternal, WFUsrBloc, WFUsrOut, WFUsrAccType, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrInternal = 0) AND (WFUsrBloc = 0) AND (WFUsrOut = 0) AND (WFUsrAccType = N'U') AND (WFUsrDel = 0))V2000))");
         if ( 0 == AV21WFRolCod )
         {
            // Same inline allowed-role list as cursor 1, applied to WFURRolCod.
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxOracle()).ValueList(AV8allowedRoles, "T1.WFURRolCod IN (", ")")+")");
         }
         if ( ! (0==AV21WFRolCod) )
         {
            AddWhere(sWhereString, "(T1.WFURRolCod = :AV21WFRolCod)");
         }
         else
         {
            // Marks the role parameter as having no placeholder in the text when no role is given.
            GXv_int3[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.WFUsrName like :lV25WFUsrName)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY T1.WFUsrCod";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Dispatches on cursor index; the casts assume the constraint order passed by dynParam in
      /// executePrivate. Other cursors fall back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00AT3(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 2 :
                     return conditional_P00AT4(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor for each definition, in def order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Builds the definitions only on the first call. The text of cursors 1 and 2 is built per
      /// run by getDynamicStatement.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AT2;
            prmP00AT2 = new Object[] {
            new ParDef("AV19WFItemId",GXType.Number,10,0)
            };
            Object[] prmP00AT3;
            prmP00AT3 = new Object[] {
            new ParDef("AV21WFRolCod",GXType.Int32,6,0) ,
            new ParDef("lV25WFUsrName",GXType.NVarChar,100,0){ChkEmpty=true}
            };
            Object[] prmP00AT4;
            prmP00AT4 = new Object[] {
            new ParDef("AV21WFRolCod",GXType.Int32,6,0) ,
            new ParDef("lV25WFUsrName",GXType.NVarChar,100,0){ChkEmpty=true}
            };
            // Cursor 0 joins the work item to its task by process id and task code to read
            // WFTaskClbPRst.
            def= new CursorDef[] {
                new CursorDef("P00AT2", "SELECT T1.WFPrcId, T1.WFTaskCod, T1.WFItemId, T1.WFInsPrcId, T2.WFTaskClbPRst FROM (" + GXflowDBSchemaPrefix + "WFWrkItems T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFTask T2 ON T2.WFPrcId = T1.WFPrcId AND T2.WFTaskCod = T1.WFTaskCod) WHERE T1.WFItemId = :AV19WFItemId ORDER BY T1.WFItemId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00AT3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT3,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new CursorDef("P00AT4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT4,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns, using 1-based positions, into slot 0 of the buffers
      /// allocated in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 5 is read with getString(5, 1), and its null state goes into the separate
               // bool buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // Cursor 1 fills name, role and user code, in that order, for the WFRoles1 loop.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 2 also fills the two WFURR columns, WFRstCod and WFRstValue.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      /// <summary>
      /// Separate static caches from the procedure class, filled by this class's own configuration
      /// properties.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
   }

}
