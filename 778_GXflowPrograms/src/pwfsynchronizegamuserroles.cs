/*
 * Brings a workflow user's role assignments in line with the roles the GAM user currently holds.
 * executePrivate upper-cases the GAM user name to form the workflow user code, collects the GAM
 * roles and their GUIDs, and then runs two dynamic SQL cursors from the __default helper. The
 * first cursor finds assignments whose role GUID is already among the GAM roles, so those roles
 * are dropped from the to-add list. The second finds assignments whose GUID is not among them, and
 * these become the to-remove list. Each remaining role is then assigned and each stale one
 * unassigned through other workflow procedures; any change leads to a commit, a database cache
 * clear and a worklist refresh, and initialize must run first because it builds the collections,
 * row buffers and providers the cursors use.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Printer;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Programs;
using System.Web;
using System.Data.Common;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that keeps the state of one synchronization run in its fields; an instance
   /// is set up by initialize and used for a single run, since cleanup is called at the end of
   /// executePrivate.
   /// </summary>
   public class pwfsynchronizegamuserroles : GXProcedure
   {
      /// <summary>
      /// Creates its own context, loads its data stores and marks itself as main, so cleanup closes
      /// the connections it opened; the theme is set only on this path.
      /// </summary>
      public pwfsynchronizegamuserroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfsynchronizegamuserroles( IGxContext context )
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
      /// Synchronous entry point: stores the GAM user, resets the error code to 0, runs the sync
      /// and hands back the error code left by the last assign or unassign call.
      /// </summary>
      public void execute( SdtGAMUser aP0_GAMUser ,
                           out short aP1_WFError )
      {
         this.AV21GAMUser = aP0_GAMUser;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Same flow as execute, but the error code is the return value instead of an out parameter.
      /// </summary>
      public short executeUdp( SdtGAMUser aP0_GAMUser )
      {
         this.AV21GAMUser = aP0_GAMUser;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         this.aP1_WFError=this.AV16WFError;
         return AV16WFError ;
      }

      /// <summary>
      /// Runs the sync on the thread pool using a fresh instance whose context takes the submit
      /// configuration of this one, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                                 out short aP1_WFError )
      {
         pwfsynchronizegamuserroles objpwfsynchronizegamuserroles;
         objpwfsynchronizegamuserroles = new pwfsynchronizegamuserroles();
         objpwfsynchronizegamuserroles.AV21GAMUser = aP0_GAMUser;
         objpwfsynchronizegamuserroles.AV16WFError = 0 ;
         objpwfsynchronizegamuserroles.context.SetSubmitInitialConfig(context);
         objpwfsynchronizegamuserroles.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs
         // executePrivate on that instance and not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsynchronizegamuserroles);
         aP1_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log before letting it propagate.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsynchronizegamuserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Workflow user codes are matched in upper case, so a GAM user named user1 is looked up
         // as USER1.
         AV17WFUsrCod = StringUtil.Upper( AV21GAMUser.gxTpr_Name);
         new GeneXus.Core.genexus.common.SdtLog(context).debug(AV30Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV17WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER") ;
         // getallroles fills AV23GAMErrors by reference; the roles it returns drive both the GUID
         // filter of the two cursors and the initial to-add list.
         AV25GAMRoles = AV21GAMUser.getallroles(ref AV23GAMErrors);
         // Collections are read with Item from 1 up to Count inclusive; an empty role list skips
         // the loop and leaves both the GUID list and the to-add list empty.
         AV31GXV1 = 1;
         while ( AV31GXV1 <= AV25GAMRoles.Count )
         {
            AV24GAMRole = ((SdtGAMRole)AV25GAMRoles.Item(AV31GXV1));
            AV26GAMRoleGUIDs.Add(AV24GAMRole.gxTpr_Guid, 0);
            // Each GAM role becomes a candidate with Id 0, keeping the GAM name as its description
            // and the GUID for matching; entries still left after cursor 0 are the roles the user
            // does not yet have.
            AV14role = new SdtWFSDTRoles_WFSDTRole(context);
            AV14role.gxTpr_Id = 0;
            AV14role.gxTpr_Description = AV24GAMRole.gxTpr_Name;
            AV14role.gxTpr_Guid = AV24GAMRole.gxTpr_Guid;
            AV9addroles.Add(AV14role, 0);
            AV31GXV1 = (int)(AV31GXV1+1);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug("GAM User Roles: "+AV9addroles.ToJSonString(false), "GXFLOW.RESOURCE_MANAGER") ;
         // Passes the constraints to the helper, whose getDynamicStatement builds cursor 0's SQL
         // with the GUID list written into an IN clause.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A693WFRolUID ,
                                              AV26GAMRoleGUIDs ,
                                              A1025WFRolDel ,
                                              AV17WFUsrCod ,
                                              A80WFUsrCod } ,
                                              new int[]{
                                              7, 2, 7, 7
                                              }
         });
         // Only the user code is bound; the query returns that user's assignments to non-deleted
         // roles whose GUID is among the GAM GUIDs.
         pr_default.execute(0, new Object[] {AV17WFUsrCod});
         // Status 101 marks the end of the result set; each readNext refills the P00BQ2 buffers
         // that are read at the top of the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00BQ2_A86WFRolCod[0];
            A693WFRolUID = P00BQ2_A693WFRolUID[0];
            A1025WFRolDel = P00BQ2_A1025WFRolDel[0];
            A80WFUsrCod = P00BQ2_A80WFUsrCod[0];
            // Removes the first to-add entry with the same GUID and stops. Example: GAM roles with
            // GUIDs A, B and C, plus an existing assignment for B, leave A and C to add.
            AV27i = 1;
            while ( AV27i <= AV9addroles.Count )
            {
               AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV27i));
               if ( StringUtil.StrCmp(AV14role.gxTpr_Guid, A693WFRolUID) == 0 )
               {
                  AV9addroles.RemoveItem(AV27i);
                  break;
               }
               AV27i = (short)(AV27i+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Cursor 1 gets the same constraints, but its SQL wraps the IN list in Not, so it selects
         // the user's assignments to non-deleted roles whose GUID GAM no longer reports.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A693WFRolUID ,
                                              AV26GAMRoleGUIDs ,
                                              A1025WFRolDel ,
                                              AV17WFUsrCod ,
                                              A80WFUsrCod } ,
                                              new int[]{
                                              7, 2, 7, 7
                                              }
         });
         pr_default.execute(1, new Object[] {AV17WFUsrCod});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A693WFRolUID = P00BQ3_A693WFRolUID[0];
            A1025WFRolDel = P00BQ3_A1025WFRolDel[0];
            A80WFUsrCod = P00BQ3_A80WFUsrCod[0];
            A86WFRolCod = P00BQ3_A86WFRolCod[0];
            // Each such row becomes a to-remove entry carrying the workflow role code, which is
            // the value the unassign procedure takes.
            AV14role = new SdtWFSDTRoles_WFSDTRole(context);
            AV14role.gxTpr_Id = A86WFRolCod;
            AV14role.gxTpr_Guid = A693WFRolUID;
            AV13delroles.Add(AV14role, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Assigns each role still missing; the called procedure gets the whole role record,
         // including the GAM name and GUID, because these entries carry Id 0 and no workflow role
         // code.
         AV34GXV2 = 1;
         while ( AV34GXV2 <= AV9addroles.Count )
         {
            AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV34GXV2));
            // AV16WFError is overwritten by every call, so after both loops it holds the result of
            // the last call made; for example, an error 1 from the first assignment is replaced if
            // a later call reports 0.
            GXt_int1 = AV16WFError;
            new pwfinternalassigncreaterolewf(context ).execute(  AV17WFUsrCod,  AV14role, out  GXt_int1) ;
            AV16WFError = GXt_int1;
            AV34GXV2 = (int)(AV34GXV2+1);
         }
         AV35GXV3 = 1;
         // Unassigns each stale role by its workflow role code.
         while ( AV35GXV3 <= AV13delroles.Count )
         {
            AV14role = ((SdtWFSDTRoles_WFSDTRole)AV13delroles.Item(AV35GXV3));
            GXt_int1 = AV16WFError;
            new pwfinternalunassignrolewf(context ).execute(  AV17WFUsrCod,  AV14role.gxTpr_Id, out  GXt_int1) ;
            AV16WFError = GXt_int1;
            AV35GXV3 = (int)(AV35GXV3+1);
         }
         // Runs only when something changed: commits, clears the database query cache and
         // refreshes the user's worklist, passing true when at least one role was removed.
         if ( ( AV9addroles.Count > 0 ) || ( AV13delroles.Count > 0 ) )
         {
            context.CommitDataStores("pwfsynchronizegamuserroles",pr_default);
            GeneXus.Utils.CacheAPI.Database.Clear();
            new pwfupdateuserworklist(context ).execute(  AV17WFUsrCod,  (AV13delroles.Count>0)) ;
         }
         // This commit runs on every path, including when no role changed.
         context.CommitDataStores("pwfsynchronizegamuserroles",pr_default);
         // cleanup is called here, so the object is finished after one execution.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this object created its own context (IsMain); exitApplication
      /// follows in both cases.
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
      /// Resets all working state and builds the providers; the order of the buffer arrays given to
      /// pr_default must match the column order that getResults writes for each cursor.
      /// </summary>
      public override void initialize( )
      {
         AV17WFUsrCod = "";
         AV30Pgmname = "";
         AV25GAMRoles = new GXExternalCollection<SdtGAMRole>( context, "SdtGAMRole", "GXflow.Programs");
         AV23GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
         AV24GAMRole = new SdtGAMRole(context);
         AV26GAMRoleGUIDs = new GxSimpleCollection<string>();
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         AV9addroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow");
         scmdbuf = "";
         A693WFRolUID = "";
         A80WFUsrCod = "";
         // Single-element buffers: the provider writes the current row into element 0 of each
         // array.
         P00BQ2_A86WFRolCod = new int[1] ;
         P00BQ2_A693WFRolUID = new string[] {""} ;
         P00BQ2_A1025WFRolDel = new short[1] ;
         P00BQ2_A80WFUsrCod = new string[] {""} ;
         P00BQ3_A693WFRolUID = new string[] {""} ;
         P00BQ3_A1025WFRolDel = new short[1] ;
         P00BQ3_A80WFUsrCod = new string[] {""} ;
         P00BQ3_A86WFRolCod = new int[1] ;
         AV13delroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow");
         // The GAM provider declares no cursors; every query in this procedure runs through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new pwfsynchronizegamuserroles__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfsynchronizegamuserroles__default(),
            new Object[][] {
                new Object[] {
               P00BQ2_A86WFRolCod, P00BQ2_A693WFRolUID, P00BQ2_A1025WFRolDel, P00BQ2_A80WFUsrCod
               }
               , new Object[] {
               P00BQ3_A693WFRolUID, P00BQ3_A1025WFRolDel, P00BQ3_A80WFUsrCod, P00BQ3_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         AV30Pgmname = "PWFSynchronizeGAMUserRoles";
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      /// <summary>
      /// Error code returned to callers; it starts at 0 and takes the out value of each assign and
      /// unassign call.
      /// </summary>
      private short AV16WFError ;
      private short A1025WFRolDel ;
      private short AV27i ;
      private short GXt_int1 ;
      private int AV31GXV1 ;
      private int A86WFRolCod ;
      private int AV34GXV2 ;
      private int AV35GXV3 ;
      private string AV17WFUsrCod ;
      private string AV30Pgmname ;
      private string A693WFRolUID ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, in getResults order: role code, GUID, deleted flag, user code.
      /// </summary>
      private int[] P00BQ2_A86WFRolCod ;
      private string[] P00BQ2_A693WFRolUID ;
      private short[] P00BQ2_A1025WFRolDel ;
      private string[] P00BQ2_A80WFUsrCod ;
      /// <summary>
      /// Row buffers for cursor 1, with the GUID first and the role code last, matching that
      /// cursor's SELECT list.
      /// </summary>
      private string[] P00BQ3_A693WFRolUID ;
      private short[] P00BQ3_A1025WFRolDel ;
      private string[] P00BQ3_A80WFUsrCod ;
      private int[] P00BQ3_A86WFRolCod ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
      /// <summary>
      /// GUIDs of the user's GAM roles, written into the IN clause of both queries.
      /// </summary>
      private GxSimpleCollection<string> AV26GAMRoleGUIDs ;
      private GXExternalCollection<SdtGAMError> AV23GAMErrors ;
      private GXExternalCollection<SdtGAMRole> AV25GAMRoles ;
      /// <summary>
      /// Roles to assign: starts with every GAM role and shrinks as cursor 0 finds matching
      /// assignments.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV9addroles ;
      /// <summary>
      /// Assignments found by cursor 1, to be unassigned.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV13delroles ;
      private SdtGAMUser AV21GAMUser ;
      private SdtGAMRole AV24GAMRole ;
      private SdtWFSDTRoles_WFSDTRole AV14role ;
      private short aP1_WFError ;

      /// <summary>
      /// Static caches of configuration values, filled on first access and kept for the process;
      /// each of the three classes holds its own copies.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Name of the data store for the workflow tables, taken from the GXflowDataStore setting or
      /// "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix for table names: a schema of wf yields "wf.", giving wf.[WFRoles]; with no schema
      /// configured it is empty and the tables are unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

   }

   /// <summary>
   /// Helper for the GAM store that declares no cursors; it only lets pr_gam be created and gives
   /// its store name as GAM.
   /// </summary>
   public class pwfsynchronizegamuserroles__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      /// <summary>
      /// Built once and shared by all instances; it stays empty.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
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

      public string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

   }

   /// <summary>
   /// Holds the two cursor definitions for the workflow store and turns their dynamic constraints
   /// into SQL text.
   /// </summary>
   public class pwfsynchronizegamuserroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static and built only once. The real statements come from getDynamicStatement when the
      /// cursors run.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BQ2;
            // Both cursors take the user code as a single Char parameter of length 40.
            prmP00BQ2 = new Object[] {
            new Object[] {"@AV17WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00BQ3;
            prmP00BQ3 = new Object[] {
            new Object[] {"@AV17WFUsrCod",SqlDbType.Char,40,0}
            };
            def = new CursorDef[] {
                new CursorDef("P00BQ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ2, 100, 1, false, false)
               ,new CursorDef("P00BQ3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ3, 100, 1, false, false)
             };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer; column positions follow each
      /// cursor's SELECT list, and the two lists name the same fields in different orders.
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
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the user code as parameter 1 only when parms[0] holds 0; no other parameter is set
      /// because the GUID list is part of the SQL text.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = 1;
                     stmt.SetParameter(sIdx, (string)parms[1]);
                  }
                  return;
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = 1;
                     stmt.SetParameter(sIdx, (string)parms[1]);
                  }
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds cursor 0's query: the user's rows in WFRoles1 joined to WFRoles, limited to GUIDs
      /// in the GAM list and to roles with WFRolDel 0. The returned array holds the SQL text and a
      /// one-element short array left at 0.
      /// </summary>
      protected Object[] conditional_P00BQ2( IGxContext context ,
                                             string A693WFRolUID ,
                                             GxSimpleCollection<string> AV26GAMRoleGUIDs ,
                                             short A1025WFRolDel ,
                                             string AV17WFUsrCod ,
                                             string A80WFUsrCod )
      {
         string scmdbuf;
         short[] GXv_int2;
         GXv_int2 = new short[1];
         Object[] GXv_Object3;
         GXv_Object3 = new Object[2];
         string sDynWhere;
         sDynWhere = "";
         scmdbuf = "SELECT T1.[WFRolCod], T2.[WFRolUID], T2.[WFRolDel], T1.[WFUsrCod]";
         // NOLOCK reads do not wait for other transactions' locks and can see uncommitted rows.
         scmdbuf = scmdbuf + " FROM (" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod])";
         scmdbuf = scmdbuf + " WHERE (T1.[WFUsrCod] = @AV17WFUsrCod)";
         // The SQL Server utility expands the GUID collection into an IN list of literal values.
         scmdbuf = scmdbuf + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV26GAMRoleGUIDs, "T2.[WFRolUID] IN (", ")") + ")";
         scmdbuf = scmdbuf + " and (T2.[WFRolDel] = 0)";
         // sDynWhere is always empty here, so nothing is added.
         scmdbuf = scmdbuf + sDynWhere;
         scmdbuf = scmdbuf + " ORDER BY T1.[WFUsrCod]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Same as conditional_P00BQ2 except that the GUID test is negated, selecting assignments
      /// whose role GAM no longer reports.
      /// </summary>
      protected Object[] conditional_P00BQ3( IGxContext context ,
                                             string A693WFRolUID ,
                                             GxSimpleCollection<string> AV26GAMRoleGUIDs ,
                                             short A1025WFRolDel ,
                                             string AV17WFUsrCod ,
                                             string A80WFUsrCod )
      {
         string scmdbuf;
         short[] GXv_int5;
         GXv_int5 = new short[1];
         Object[] GXv_Object6;
         GXv_Object6 = new Object[2];
         string sDynWhere;
         sDynWhere = "";
         scmdbuf = "SELECT T2.[WFRolUID], T2.[WFRolDel], T1.[WFUsrCod], T1.[WFRolCod]";
         scmdbuf = scmdbuf + " FROM (" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod])";
         scmdbuf = scmdbuf + " WHERE (T1.[WFUsrCod] = @AV17WFUsrCod)";
         scmdbuf = scmdbuf + " and (Not " + new GxDbmsUtils( new GxSqlServer()).ValueList(AV26GAMRoleGUIDs, "T2.[WFRolUID] IN (", ")") + ")";
         scmdbuf = scmdbuf + " and (T2.[WFRolDel] = 0)";
         scmdbuf = scmdbuf + sDynWhere;
         scmdbuf = scmdbuf + " ORDER BY T1.[WFUsrCod]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Dispatches by cursor number; the constraint order must match the array passed to dynParam
      /// in executePrivate: role GUID, GUID list, deleted flag, user code, row user code.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00BQ2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
               case 1 :
                     return conditional_P00BQ3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
         }
         // Any other cursor number goes to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

   }

}
