/*
 * Lists the users a work item can be delegated to, filtered by role and by name. The caller passes
 * a session handle and a filter. executePrivate resolves the handle, optionally reads the work
 * item's task and process instance, then runs two user queries, one over WFRoles1 and one over
 * WFURR, adds each qualifying user to the output collection and sorts it. The nested helper class
 * supplies the SQL: a fixed statement for the work-item lookup, and statements for the two user
 * queries whose WHERE clauses are built at run time from the role and name given. initialize must
 * run before executePrivate, because it creates the row buffers and the data store provider that
 * the cursors fill; on either error path the returned list is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GXflow.Programs {
   /// <summary>
   /// Procedure object holding its inputs, outputs and cursor row buffers as fields, so each
   /// instance serves one call at a time.
   /// </summary>
   public class pwflistdelegableusers : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public pwflistdelegableusers( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: shares the caller's context, and IsMain = false leaves the caller's
      /// connections open when cleanup runs.
      /// </summary>
      public pwflistdelegableusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call; aP3_WFError is 0 on success, or the code set by the session lookup, or
      /// 102 when the given work item is not found.
      /// </summary>
      public void execute( String aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                           out short aP3_WFError )
      {
         this.AV25WFUsrSH = aP0_WFUsrSH;
         this.AV10filter = aP1_filter;
         this.AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux") ;
         this.AV16WFError = 0 ;
         // initialize creates a new collection again, replacing the one made just above, so the
         // list returned is the one initialize creates.
         initialize();
         executePrivate();
         aP2_users=this.AV15users;
         aP3_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Same as execute, but the error code comes back as the return value.
      /// </summary>
      public short executeUdp( String aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users )
      {
         execute(aP0_WFUsrSH, aP1_filter, out aP2_users, out aP3_WFError);
         return AV16WFError ;
      }

      /// <summary>
      /// Runs the work on a separate instance through Submit, copying the inputs into it and giving
      /// it the submit configuration of this context before initialize.
      /// </summary>
      public void executeSubmit( String aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 out GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ,
                                 out short aP3_WFError )
      {
         pwflistdelegableusers objpwflistdelegableusers;
         objpwflistdelegableusers = new pwflistdelegableusers();
         objpwflistdelegableusers.AV25WFUsrSH = aP0_WFUsrSH;
         objpwflistdelegableusers.AV10filter = aP1_filter;
         objpwflistdelegableusers.AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux") ;
         objpwflistdelegableusers.AV16WFError = 0 ;
         objpwflistdelegableusers.context.SetSubmitInitialConfig(context);
         objpwflistdelegableusers.initialize();
         Submit( executePrivateCatch,objpwflistdelegableusers);
         aP2_users=this.AV15users;
         aP3_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Body run by Submit; any exception is written to the event log and then rethrown, so the
      /// failure still reaches the caller.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistdelegableusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Core logic; each early return goes through cleanup, so connections and the app exit are
      /// handled on every path.
      /// </summary>
      void executePrivate( )
      {
         // Resolves the session handle into the user code; any error above 0 stops the search
         // before a query runs.
         new pwfcsh(context ).execute(  AV25WFUsrSH, out  AV22WFUsrCod, out  AV16WFError) ;
         if ( AV16WFError > 0 )
         {
            cleanup();
            return  ;
         }
         AV18WFItemId = AV10filter.gxTpr_Workitemid ;
         // Wraps the name filter for a substring LIKE, e.g. "ann" becomes "%ann%".
         AV24WFUsrName = "%" + AV10filter.gxTpr_Name + "%" ;
         AV20WFRolCod = AV10filter.gxTpr_Roleid ;
         // A work item id of 0 means no work item was given, so the task lookup is skipped,
         // AV21WFTaskDlgARst keeps its initial "" and no process-instance match is checked later.
         if ( ! (0==AV18WFItemId) )
         {
            // Found flag: it stays 0 only if the cursor returns no row for the item id.
            AV29GXLvl17 = 0;
            /* Using cursor P00AZ2 */
            pr_default.execute(0, new Object[] {AV18WFItemId});
            // Status 101 ends the read; the break keeps only the first row, which gives the
            // process instance id and the task's delegation restriction flag.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A243WFPrcId = P00AZ2_A243WFPrcId[0];
               A241WFTaskCod = P00AZ2_A241WFTaskCod[0];
               A81WFItemId = P00AZ2_A81WFItemId[0];
               A242WFInsPrcId = P00AZ2_A242WFInsPrcId[0];
               A638WFTaskDlgPRst = P00AZ2_A638WFTaskDlgPRst[0];
               n638WFTaskDlgPRst = P00AZ2_n638WFTaskDlgPRst[0];
               A638WFTaskDlgPRst = P00AZ2_A638WFTaskDlgPRst[0];
               n638WFTaskDlgPRst = P00AZ2_n638WFTaskDlgPRst[0];
               AV29GXLvl17 = 1;
               AV17WFInsPrcId = A242WFInsPrcId ;
               AV21WFTaskDlgARst = A638WFTaskDlgPRst ;
               break;
            }
            pr_default.close(0);
            // A non-zero item id with no matching row ends the call with error 102.
            if ( AV29GXLvl17 == 0 )
            {
               AV16WFError = 102;
               cleanup();
               return  ;
            }
         }
         // With no role in the filter, the allowed roles for the item are fetched and the user
         // queries are limited to them; with a role given, the queries match that role alone.
         if ( 0 == AV20WFRolCod )
         {
            new pwfinternallistalloweddelegableroles(context ).execute(  AV18WFItemId, out  AV8allowedRoles) ;
         }
         // These values reach conditional_P00AZ3 as dynConstraints in this order, and the second
         // and third decide which WHERE clauses are added.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A86WFRolCod ,
                                              AV8allowedRoles ,
                                              AV20WFRolCod ,
                                              AV10filter.gxTpr_Name ,
                                              A240WFUsrName ,
                                              AV24WFUsrName } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         // Adds another trailing wildcard after trimming, e.g. "%ann%" becomes "%ann%%"; with an
         // empty name the pattern is "%%%", but no LIKE clause is added then.
         lV24WFUsrName = StringUtil.Concat( StringUtil.RTrim( AV24WFUsrName), "%", "");
         /* Using cursor P00AZ3 */
         pr_default.execute(1, new Object[] {AV20WFRolCod, lV24WFUsrName});
         // Rows come ordered by user code, so several role rows of one user arrive next to each
         // other; comparing with AV23WFUsrCodPrev adds such a user once.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A240WFUsrName = P00AZ3_A240WFUsrName[0];
            A86WFRolCod = P00AZ3_A86WFRolCod[0];
            A80WFUsrCod = P00AZ3_A80WFUsrCod[0];
            A240WFUsrName = P00AZ3_A240WFUsrName[0];
            if ( StringUtil.StrCmp(A80WFUsrCod, AV23WFUsrCodPrev) != 0 )
            {
               AV14user = new SdtWFSDTUsers_WFSDTUser(context);
               AV14user.gxTpr_Id = A80WFUsrCod;
               AV14user.gxTpr_Name = A240WFUsrName;
               // A task flag of "Y" adds the user only if pwfusermatchprocessinstance confirms a
               // match with the process instance.
               if ( StringUtil.StrCmp(AV21WFTaskDlgARst, "Y") == 0 )
               {
                  GXt_boolean1 = false;
                  new pwfusermatchprocessinstance(context ).execute(  A80WFUsrCod,  AV17WFInsPrcId, out  GXt_boolean1) ;
                  // Turns the boolean result into 1 or 0 so it can be compared as a short.
                  AV11match = (short)(Convert.ToInt16(GXt_boolean1));
                  // The previous code is updated only when a user is added, so after a failed
                  // match the next row of the same user is checked again.
                  if ( AV11match == 1 )
                  {
                     AV15users.Add(AV14user, 0);
                     AV23WFUsrCodPrev = A80WFUsrCod;
                  }
               }
               else
               {
                  AV15users.Add(AV14user, 0);
                  AV23WFUsrCodPrev = A80WFUsrCod;
               }
            }
            pr_default.readNext(1);
         }
         // The second pass reads WFURR rows under the same role and name rules and the same
         // duplicate check; AV23WFUsrCodPrev carries over from the first pass.
         pr_default.close(1);
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A474WFURRolCod ,
                                              AV8allowedRoles ,
                                              AV20WFRolCod ,
                                              AV10filter.gxTpr_Name ,
                                              A240WFUsrName ,
                                              AV24WFUsrName } ,
                                              new int[]{
                                              3, 3
                                              }
         });
         lV24WFUsrName = StringUtil.Concat( StringUtil.RTrim( AV24WFUsrName), "%", "");
         /* Using cursor P00AZ4 */
         pr_default.execute(2, new Object[] {AV20WFRolCod, lV24WFUsrName});
         // Same loop as above, but the match test also receives the row's role code.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A240WFUsrName = P00AZ4_A240WFUsrName[0];
            A474WFURRolCod = P00AZ4_A474WFURRolCod[0];
            A80WFUsrCod = P00AZ4_A80WFUsrCod[0];
            A442WFRstCod = P00AZ4_A442WFRstCod[0];
            A443WFRstValue = P00AZ4_A443WFRstValue[0];
            A240WFUsrName = P00AZ4_A240WFUsrName[0];
            if ( StringUtil.StrCmp(A80WFUsrCod, AV23WFUsrCodPrev) != 0 )
            {
               AV14user = new SdtWFSDTUsers_WFSDTUser(context);
               AV14user.gxTpr_Id = A80WFUsrCod;
               AV14user.gxTpr_Name = A240WFUsrName;
               if ( StringUtil.StrCmp(AV21WFTaskDlgARst, "Y") == 0 )
               {
                  GXt_boolean1 = false;
                  // Unlike the first pass, the role from the WFURR row is part of the match with
                  // the process instance.
                  new pwfuserourolematchprocessinstance(context ).execute(  A80WFUsrCod,  A474WFURRolCod,  AV17WFInsPrcId, out  GXt_boolean1) ;
                  AV11match = (short)(Convert.ToInt16(GXt_boolean1));
                  if ( AV11match == 1 )
                  {
                     AV15users.Add(AV14user, 0);
                     AV23WFUsrCodPrev = A80WFUsrCod;
                  }
               }
               else
               {
                  AV15users.Add(AV14user, 0);
                  AV23WFUsrCodPrev = A80WFUsrCod;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Orders the list by the member whose name comes from the message lookup of "Name".
         AV15users.Sort(context.GetMessage( "Name", ""));
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then calls ExitApp on every path.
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
      /// Resets the fields and creates the one-element buffers that the provider fills for each
      /// row; these must exist before pr_default is built.
      /// </summary>
      public override void initialize( )
      {
         AV15users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "kbaux");
         AV22WFUsrCod = "";
         AV24WFUsrName = "";
         scmdbuf = "";
         P00AZ2_A243WFPrcId = new int[1] ;
         P00AZ2_A241WFTaskCod = new short[1] ;
         P00AZ2_A81WFItemId = new long[1] ;
         P00AZ2_A242WFInsPrcId = new long[1] ;
         // Each string buffer starts as an array holding one empty string, so index 0 is always
         // readable.
         P00AZ2_A638WFTaskDlgPRst = new string[] {""} ;
         P00AZ2_n638WFTaskDlgPRst = new bool[] {false} ;
         A638WFTaskDlgPRst = "";
         AV21WFTaskDlgARst = "";
         AV8allowedRoles = new GxSimpleCollection<int>();
         lV24WFUsrName = "";
         A240WFUsrName = "";
         P00AZ3_A240WFUsrName = new string[] {""} ;
         P00AZ3_A86WFRolCod = new int[1] ;
         P00AZ3_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         AV23WFUsrCodPrev = "";
         AV14user = new SdtWFSDTUsers_WFSDTUser(context);
         P00AZ4_A240WFUsrName = new string[] {""} ;
         P00AZ4_A474WFURRolCod = new int[1] ;
         P00AZ4_A80WFUsrCod = new string[] {""} ;
         P00AZ4_A442WFRstCod = new string[] {""} ;
         P00AZ4_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         // Each inner array lists one cursor's buffers, in the same order getResults writes to
         // buf, so the indexes must stay aligned with it.
         pr_default = new DataStoreProvider(context, new pwflistdelegableusers__default(),
            new Object[][] {
                new Object[] {
               P00AZ2_A243WFPrcId, P00AZ2_A241WFTaskCod, P00AZ2_A81WFItemId, P00AZ2_A242WFInsPrcId, P00AZ2_A638WFTaskDlgPRst, P00AZ2_n638WFTaskDlgPRst
               }
               , new Object[] {
               P00AZ3_A240WFUsrName, P00AZ3_A86WFRolCod, P00AZ3_A80WFUsrCod
               }
               , new Object[] {
               P00AZ4_A240WFUsrName, P00AZ4_A474WFURRolCod, P00AZ4_A80WFUsrCod, P00AZ4_A442WFRstCod, P00AZ4_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Data store name read once from the "GXflowDataStore" setting, or "Default" when the
      /// setting is missing; it is cached in a static field shared by all instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema read from the "GXflowDBSchema" setting, or "" when the setting is missing, and
      /// cached in a static field.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Value of the "GXflowDeclareRI" setting, or "" when missing, cached statically.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Schema qualifier put before table names, e.g. schema "WF" turns WFUsers into "WF.WFUsers";
      /// an empty schema adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            else
               return string.Empty ;
         }
      }

      private short AV16WFError ;
      /// <summary>
      /// Set to 1 when the work-item cursor returns a row.
      /// </summary>
      private short AV29GXLvl17 ;
      private short A241WFTaskCod ;
      private short AV11match ;
      private int AV20WFRolCod ;
      private int A243WFPrcId ;
      private int A86WFRolCod ;
      private int A474WFURRolCod ;
      private long AV18WFItemId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV17WFInsPrcId ;
      private string AV22WFUsrCod ;
      private string scmdbuf ;
      private string A638WFTaskDlgPRst ;
      /// <summary>
      /// Delegation restriction flag copied from the task; "Y" turns on the process-instance match
      /// for each user.
      /// </summary>
      private string AV21WFTaskDlgARst ;
      private bool n638WFTaskDlgPRst ;
      private bool GXt_boolean1 ;
      private string AV25WFUsrSH ;
      private string AV24WFUsrName ;
      private string AV10filter_gxTpr_Name ;
      private string lV24WFUsrName ;
      private string A240WFUsrName ;
      private string A80WFUsrCod ;
      /// <summary>
      /// Code of the last user added, used to skip repeated rows of the same user.
      /// </summary>
      private string AV23WFUsrCodPrev ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private GxSimpleCollection<int> AV8allowedRoles ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00AZ2_A243WFPrcId ;
      private short[] P00AZ2_A241WFTaskCod ;
      private long[] P00AZ2_A81WFItemId ;
      private long[] P00AZ2_A242WFInsPrcId ;
      private string[] P00AZ2_A638WFTaskDlgPRst ;
      private bool[] P00AZ2_n638WFTaskDlgPRst ;
      private string[] P00AZ3_A240WFUsrName ;
      private int[] P00AZ3_A86WFRolCod ;
      private string[] P00AZ3_A80WFUsrCod ;
      private string[] P00AZ4_A240WFUsrName ;
      private int[] P00AZ4_A474WFURRolCod ;
      private string[] P00AZ4_A80WFUsrCod ;
      private string[] P00AZ4_A442WFRstCod ;
      private string[] P00AZ4_A443WFRstValue ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> aP2_users ;
      private short aP3_WFError ;
      private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV15users ;
      private SdtWFSDTUsers_WFSDTUser AV14user ;
      private SdtWFSDTFilter AV10filter ;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

   /// <summary>
   /// Builds the SQL and maps the result columns for the three cursors of pwflistdelegableusers.
   /// </summary>
   public class pwflistdelegableusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the WFRoles1 query and returns it with one skip flag per parameter, in the order of
      /// prmP00AZ3; a 1 marks a parameter whose placeholder is absent from the statement.
      /// </summary>
      protected Object[] conditional_P00AZ3(IGxContext context , int A86WFRolCod ,
                                            GxSimpleCollection<int> AV8allowedRoles ,
                                            int AV20WFRolCod ,
                                            string AV10filter_gxTpr_Name ,
                                            string A240WFUsrName ,
                                            string AV24WFUsrName )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int2;
         Object[] GXv_Object4;
         GXv_int2 = new short [2] ;
         GXv_Object4 = new Object [2] ;
         scmdbuf = "SELECT T2.WFUsrName, T1.WFRolCod, T1.WFUsrCod FROM (" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod)";
         // Always limits results to users with WFUsrInternal, WFUsrBloc, WFUsrOut and WFUsrDel all
         // 0 and WFUsrAccType 'U'.
         AddWhere(sWhereString, "(T1.WFUsrCod IN ( SELECT V2000.WFUsrCod FROM (SELECT WFUsrCod, WFUsrInternal, WFUsrBloc, WFUsrOut, WFUsrAccType, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrInternal = 0) AND (WFUsrBloc = 0) AND (WFUsrOut = 0) AND (WFUsrAccType = N'U') AND (WFUsrDel = 0))V2000))");
         if ( 0 == AV20WFRolCod )
         {
            // Turns the allowed-roles collection into a "T1.WFRolCod IN (...)" list.
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxOracle()).ValueList(AV8allowedRoles, "T1.WFRolCod IN (", ")") + ")");
         }
         if ( ! (0==AV20WFRolCod) )
         {
            AddWhere(sWhereString, "(T1.WFRolCod = :AV20WFRolCod)");
         }
         else
         {
            // No role placeholder is used, so flag 0 marks the AV20WFRolCod parameter as skipped.
            GXv_int2[0] = 1;
         }
         // The LIKE clause depends on the raw filter name: after RTrim, an empty or blank name
         // leaves it out and sets flag 1 for lV24WFUsrName.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.WFUsrName like :lV24WFUsrName)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by user code keeps rows of one user together, which the duplicate check in
         // executePrivate needs.
         scmdbuf = scmdbuf + " ORDER BY T1.WFUsrCod";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int2;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Same construction as conditional_P00AZ3, over WFURR, with WFURRolCod as the role column
      /// and flags in the order of prmP00AZ4.
      /// </summary>
      protected Object[] conditional_P00AZ4(IGxContext context , int A474WFURRolCod ,
                                            GxSimpleCollection<int> AV8allowedRoles ,
                                            int AV20WFRolCod ,
                                            string AV10filter_gxTpr_Name ,
                                            string A240WFUsrName ,
                                            string AV24WFUsrName )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int5;
         Object[] GXv_Object7;
         GXv_int5 = new short [2] ;
         GXv_Object7 = new Object [2] ;
         scmdbuf = "SELECT T2.WFUsrName, T1.WFURRolCod, T1.WFUsrCod, T1.WFRstCod, T1.WFRstValue FROM (" + GXflowDBSchemaPrefix + "WFURR T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod)";
         AddWhere(sWhereString, "(T1.WFUsrCod IN ( SELECT V2000.WFUsrCod FROM (SELECT WFUsrCod, WFUsrInternal, WFUsrBloc, WFUsrOut, WFUsrAccType, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrInternal = 0) AND (WFUsrBloc = 0) AND (WFUsrOut = 0) AND (WFUsrAccType = N'U') AND (WFUsrDel = 0))V2000))");
         if ( 0 == AV20WFRolCod )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxOracle()).ValueList(AV8allowedRoles, "T1.WFURRolCod IN (", ")") + ")");
         }
         if ( ! (0==AV20WFRolCod) )
         {
            AddWhere(sWhereString, "(T1.WFURRolCod = :AV20WFRolCod)");
         }
         else
         {
            GXv_int5[0] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10filter_gxTpr_Name)) )
         {
            AddWhere(sWhereString, "(T2.WFUsrName like :lV24WFUsrName)");
         }
         else
         {
            GXv_int5[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.WFUsrCod";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int5;
         return GXv_Object7 ;
      }

      /// <summary>
      /// Sends cursor 1 and cursor 2 to their statement builders; the constraint indexes follow the
      /// order of the arrays passed to dynParam, and any other cursor goes to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00AZ3(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 2 :
                     return conditional_P00AZ4(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Index 0 is the work-item lookup and indexes 1 and 2 are the two user queries, matching the
      /// numbers used in executePrivate.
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

   private static CursorDef[] def;
   /// <summary>
   /// The definitions are built once and kept in the static def array, so every helper instance
   /// shares them.
   /// </summary>
   private void cursorDefinitions( )
   {
         if ( def == null )
         {
            Object[] prmP00AZ2;
            prmP00AZ2 = new Object[] {
            new ParDef("AV18WFItemId",GXType.Number,10,0)
            };
            Object[] prmP00AZ3;
            prmP00AZ3 = new Object[] {
            new ParDef("AV20WFRolCod",GXType.Int32,6,0) ,
            new ParDef("lV24WFUsrName",GXType.NVarChar,100,0){ChkEmpty=true}
            };
            Object[] prmP00AZ4;
            prmP00AZ4 = new Object[] {
            new ParDef("AV20WFRolCod",GXType.Int32,6,0) ,
            new ParDef("lV24WFUsrName",GXType.NVarChar,100,0){ChkEmpty=true}
            };
            string cmdBufferP00AZ2;
            // Fixed statement: joins the work item to its task on process id and task code to read
            // the task's WFTaskDlgPRst flag.
            cmdBufferP00AZ2="SELECT T1.WFPrcId, T1.WFTaskCod, T1.WFItemId, T1.WFInsPrcId, T2.WFTaskDlgPRst FROM ("+GXflowDBSchemaPrefix+"WFWrkItems T1 INNER JOIN "+GXflowDBSchemaPrefix+"WFTask T2 ON T2.WFPrcId = T1.WFPrcId AND T2.WFTaskCod = T1.WFTaskCod) WHERE T1.WFItemId = :AV18WFItemId ORDER BY T1.WFItemId ";
            // The text of P00AZ3 and P00AZ4 is built for each call by getDynamicStatement, so only
            // P00AZ2 carries its full SQL here.
            def= new CursorDef[] {
                new CursorDef("P00AZ2", cmdBufferP00AZ2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AZ2, 1,GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P00AZ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AZ3, 100,GxCacheFrequency.TIME_TO_TIME ,true,false ),
                new CursorDef("P00AZ4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AZ4, 100,GxCacheFrequency.TIME_TO_TIME ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer, column by column, in the order the
      /// buffers were registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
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
      /// No cursor needs special handling, so parameter binding goes to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      /// <summary>
      /// Same setting and default as the data store name in pwflistdelegableusers, cached in this
      /// class's own static field.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Same schema prefix rule as above; used in all three statements built by this helper.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            else
               return string.Empty ;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
