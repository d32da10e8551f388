/*
 * Brings a workflow user's role assignments in line with a supplied role list, matching roles by
 * their GUID. executePrivate first loads the user's current roles, with code and GUID, into a
 * collection. It then builds two difference lists: requested roles whose GUID the user lacks, and
 * current roles whose GUID was not requested. Each role to add or remove is resolved to its role
 * code by GUID and passed to pwfinternalassignrolewf or pwfinternalunassignrolewf. If either list
 * is non-empty, pwfupdateuserworklist runs for the user, and the data stores are committed at the
 * end.
 */
using System;
using System.Web;
using Npgsql;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// The inputs AV17WFUsrCod and AV15roles, the output AV16WFError and the working collections are
   /// fields; initialize recreates the working collections before each run.
   /// </summary>
   public class pwfsynchronizegamuserroles : GXProcedure
   {
      static pwfsynchronizegamuserroles( )
      {
      }

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections.
      /// </summary>
      public pwfsynchronizegamuserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context and connections, and IsMain is false so cleanup
      /// leaves them open.
      /// </summary>
      public pwfsynchronizegamuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Data store name from the GXflowDataStore key, cached in a static field after the first
      /// read; if the key is absent, "Default" is used.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached after the first read; if the key is
      /// absent, the result is an empty string.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// A schema of "wf" gives "wf.", so the role table becomes wf.WFRol; an empty schema leaves
      /// the table names unqualified.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The caller's AV15roles collection is only read, while initialize
      /// supplies fresh, empty working collections.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           IGxCollection aP1_roles ,
                           out short aP2_WFError )
      {
         this.AV17WFUsrCod = aP0_WFUsrCod;
         this.AV15roles = aP1_roles;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV16WFError;
      }

      public short executeUdp( string aP0_WFUsrCod ,
                               IGxCollection aP1_roles )
      {
         this.AV17WFUsrCod = aP0_WFUsrCod;
         this.AV15roles = aP1_roles;
         this.AV16WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV16WFError;
         return AV16WFError ;
      }

      /// <summary>
      /// Runs the synchronization on a thread-pool thread with a fresh instance that holds a
      /// reference to the caller's role collection. The out error is read from this instance when
      /// the work is queued, so it does not reflect the background run.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 IGxCollection aP1_roles ,
                                 out short aP2_WFError )
      {
         pwfsynchronizegamuserroles objpwfsynchronizegamuserroles;
         objpwfsynchronizegamuserroles = new pwfsynchronizegamuserroles();
         objpwfsynchronizegamuserroles.AV17WFUsrCod = aP0_WFUsrCod;
         objpwfsynchronizegamuserroles.AV15roles = aP1_roles;
         objpwfsynchronizegamuserroles.AV16WFError = 0 ;
         objpwfsynchronizegamuserroles.context.SetSubmitInitialConfig(context);
         objpwfsynchronizegamuserroles.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwfsynchronizegamuserroles));
         aP2_WFError=this.AV16WFError;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsynchronizegamuserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Example: current GUIDs {A, B} and requested GUIDs {B, C} give addroles {C} and delroles
      /// {A}. C is then assigned and A unassigned, and the worklist update gets true because
      /// something was removed. Both difference passes are nested loops over 1-based collection
      /// positions, so their cost grows with the product of the list sizes.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00BQ2 */
         pr_default.execute(0, new Object[] {AV17WFUsrCod});
         // Loads every role row of the user. The role table is joined twice on the same role code;
         // the GUID column comes from the second join and the role code from the first.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00BQ2_A80WFUsrCod[0];
            A693WFRolUID = P00BQ2_A693WFRolUID[0];
            A86WFRolCod = P00BQ2_A86WFRolCod[0];
            A693WFRolUID = P00BQ2_A693WFRolUID[0];
            // AV14role is reused for every row, so a clone is added to AV11curroles rather than
            // AV14role itself.
            AV14role.gxTpr_Id = A86WFRolCod;
            AV14role.gxTpr_Guid = A693WFRolUID;
            AV11curroles.Add((SdtWFSDTRoles_WFSDTRole)AV14role.Clone(), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A requested role goes into addroles only when no current role has the same GUID (StrCmp
         // returning 0 clears AV8add). A GUID that appears twice in the request and is missing
         // from the user is added twice and therefore assigned twice.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV15roles.Count )
         {
            AV14role = ((SdtWFSDTRoles_WFSDTRole)AV15roles.Item(AV24GXV1));
            AV8add = 1;
            AV25GXV2 = 1;
            while ( AV25GXV2 <= AV11curroles.Count )
            {
               AV10currole = ((SdtWFSDTRoles_WFSDTRole)AV11curroles.Item(AV25GXV2));
               if ( StringUtil.StrCmp(AV10currole.gxTpr_Guid, AV14role.gxTpr_Guid) == 0 )
               {
                  AV8add = 0;
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
            if ( AV8add == 1 )
            {
               AV9addroles.Add((SdtWFSDTRoles_WFSDTRole)AV14role.Clone(), 0);
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Mirror pass: a current role goes into delroles only when no requested role carries its
         // GUID.
         AV26GXV3 = 1;
         while ( AV26GXV3 <= AV11curroles.Count )
         {
            AV10currole = ((SdtWFSDTRoles_WFSDTRole)AV11curroles.Item(AV26GXV3));
            AV12del = 1;
            AV27GXV4 = 1;
            while ( AV27GXV4 <= AV15roles.Count )
            {
               AV14role = ((SdtWFSDTRoles_WFSDTRole)AV15roles.Item(AV27GXV4));
               if ( StringUtil.StrCmp(AV14role.gxTpr_Guid, AV10currole.gxTpr_Guid) == 0 )
               {
                  AV12del = 0;
               }
               AV27GXV4 = (int)(AV27GXV4+1);
            }
            if ( AV12del == 1 )
            {
               AV13delroles.Add((SdtWFSDTRoles_WFSDTRole)AV10currole.Clone(), 0);
            }
            AV26GXV3 = (int)(AV26GXV3+1);
         }
         // Each role to add is resolved to its role code by GUID; a GUID with no WFRol row is
         // skipped and leaves AV16WFError unchanged.
         AV28GXV5 = 1;
         while ( AV28GXV5 <= AV9addroles.Count )
         {
            AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV28GXV5));
            AV29GXLvl51 = 0;
            /* Using cursor P00BQ3 */
            pr_default.execute(1, new Object[] {AV14role.gxTpr_Guid});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A693WFRolUID = P00BQ3_A693WFRolUID[0];
               A86WFRolCod = P00BQ3_A86WFRolCod[0];
               AV29GXLvl51 = 1;
               AV14role.gxTpr_Id = A86WFRolCod;
               GXt_int1 = AV16WFError;
               // Assigns the role to the user. The returned code replaces AV16WFError, so after
               // both loops it holds the result of the last assign or unassign call that ran, or 0
               // if none ran.
               new pwfinternalassignrolewf(context ).execute(  AV17WFUsrCod,  AV14role.gxTpr_Id, out  GXt_int1) ;
               AV16WFError = GXt_int1;
               // The lookup stops after the first matching role row.
               break;
            }
            pr_default.close(1);
            AV28GXV5 = (int)(AV28GXV5+1);
         }
         AV30GXV6 = 1;
         while ( AV30GXV6 <= AV13delroles.Count )
         {
            AV14role = ((SdtWFSDTRoles_WFSDTRole)AV13delroles.Item(AV30GXV6));
            /* Using cursor P00BQ4 */
            pr_default.execute(2, new Object[] {AV14role.gxTpr_Guid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A693WFRolUID = P00BQ4_A693WFRolUID[0];
               A86WFRolCod = P00BQ4_A86WFRolCod[0];
               AV14role.gxTpr_Id = A86WFRolCod;
               GXt_int1 = AV16WFError;
               new pwfinternalunassignrolewf(context ).execute(  AV17WFUsrCod,  AV14role.gxTpr_Id, out  GXt_int1) ;
               AV16WFError = GXt_int1;
               break;
            }
            pr_default.close(2);
            AV30GXV6 = (int)(AV30GXV6+1);
         }
         // Decided by list size alone, so a requested GUID with no role row still triggers the
         // worklist update. The second argument is true only when at least one role was listed for
         // removal.
         if ( ( AV9addroles.Count > 0 ) || ( AV13delroles.Count > 0 ) )
         {
            new pwfupdateuserworklist(context ).execute(  AV17WFUsrCod,  (AV13delroles.Count>0)) ;
         }
         // Commits the work of this run before cleanup.
         context.CommitDataStores( "PWFSynchronizeGAMUserRoles");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain), then calls exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Recreates the row buffers and the empty current, add and remove collections, so each run
      /// starts without the results of an earlier one. The buffers are registered with the provider
      /// in cursor order and filled by getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00BQ2_A80WFUsrCod = new string[] {""} ;
         P00BQ2_A693WFRolUID = new string[] {""} ;
         P00BQ2_A86WFRolCod = new int[1] ;
         A80WFUsrCod = "";
         A693WFRolUID = "";
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         AV11curroles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         AV10currole = new SdtWFSDTRoles_WFSDTRole(context);
         AV9addroles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         AV13delroles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         P00BQ3_A693WFRolUID = new string[] {""} ;
         P00BQ3_A86WFRolCod = new int[1] ;
         P00BQ4_A693WFRolUID = new string[] {""} ;
         P00BQ4_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfsynchronizegamuserroles__default(),
            new Object[][] {
                new Object[] {
               P00BQ2_A80WFUsrCod, P00BQ2_A693WFRolUID, P00BQ2_A86WFRolCod
               }
               , new Object[] {
               P00BQ3_A693WFRolUID, P00BQ3_A86WFRolCod
               }
               , new Object[] {
               P00BQ4_A693WFRolUID, P00BQ4_A86WFRolCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      protected short AV16WFError ;
      protected short AV8add ;
      protected short AV12del ;
      protected short AV29GXLvl51 ;
      protected short GXt_int1 ;
      protected int A86WFRolCod ;
      protected int AV24GXV1 ;
      protected int AV25GXV2 ;
      protected int AV26GXV3 ;
      protected int AV27GXV4 ;
      protected int AV28GXV5 ;
      protected int AV30GXV6 ;
      protected string AV17WFUsrCod ;
      protected String scmdbuf ;
      protected String A80WFUsrCod ;
      protected String A693WFRolUID ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      protected IDataStoreProvider pr_default ;
      protected string[] P00BQ2_A80WFUsrCod ;
      protected string[] P00BQ2_A693WFRolUID ;
      protected int[] P00BQ2_A86WFRolCod ;
      protected string[] P00BQ3_A693WFRolUID ;
      protected int[] P00BQ3_A86WFRolCod ;
      protected string[] P00BQ4_A693WFRolUID ;
      protected int[] P00BQ4_A86WFRolCod ;
      protected short aP2_WFError ;
      /// <summary>
      /// Role list supplied by the caller; each item is read as a SdtWFSDTRoles_WFSDTRole, and its
      /// Guid is the key used for matching.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      protected IGxCollection AV15roles ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      protected IGxCollection AV11curroles ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      protected IGxCollection AV9addroles ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      protected IGxCollection AV13delroles ;
      /// <summary>
      /// Scratch role reused by every loop; it holds the current row or list item and receives the
      /// role code before each assign or unassign call.
      /// </summary>
      protected SdtWFSDTRoles_WFSDTRole AV14role ;
      protected SdtWFSDTRoles_WFSDTRole AV10currole ;
   }

   /// <summary>
   /// Cursor helper for the provider: supplies the data store name, the three SQL statements, the
   /// parameter binding and the column copying.
   /// </summary>
   public class pwfsynchronizegamuserroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      /// <summary>
      /// Builds the shared definitions if needed and wraps each in a row-by-row cursor, indexed 0
      /// to 2 to match the numbers executePrivate passes.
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
     /// Static, so the definitions and the schema prefix in their SQL are built once and shared by
     /// all instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00BQ2;
          prmP00BQ2 = new Object[] {
          new Object[] {"AV17WFUsrCod",NpgsqlTypes.NpgsqlDbType.Varchar,10,0}
          };
          Object[] prmP00BQ3;
          prmP00BQ3 = new Object[] {
          new Object[] {"AV14role__Guid",NpgsqlTypes.NpgsqlDbType.Char,32,0}
          };
          Object[] prmP00BQ4;
          prmP00BQ4 = new Object[] {
          new Object[] {"AV14role__Guid",NpgsqlTypes.NpgsqlDbType.Char,32,0}
          };
          // P00BQ2 lists the user's roles, ordered by user code, which is the same for every row.
          // P00BQ3 and P00BQ4 have identical SQL that finds a role by GUID; one serves additions
          // and the other removals.
          def= new CursorDef[] {
              new CursorDef("P00BQ2", "SELECT T1.WFUsrCod, T3.WFRolUID, T2.WFRolCod FROM ((" + GXflowDBSchemaPrefix + "WFRolUsr T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRol T2 ON T2.WFRolCod = T1.WFRolCod) INNER JOIN " + GXflowDBSchemaPrefix + "WFRol T3 ON T3.WFRolCod = T1.WFRolCod) WHERE T1.WFUsrCod = :AV17WFUsrCod ORDER BY T1.WFUsrCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ2,10, 0,true,false )
             ,new CursorDef("P00BQ3", "SELECT WFRolUID, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRol WHERE WFRolUID = :AV14role__Guid ORDER BY WFRolUID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ3,1, 0,true,false )
             ,new CursorDef("P00BQ4", "SELECT WFRolUID, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRol WHERE WFRolUID = :AV14role__Guid ORDER BY WFRolUID ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ4,1, 0,true,false )
          };
       }
     }

     /// <summary>
     /// Copies columns by 1-based position into the buffers registered in initialize, reading the
     /// user code with length 10 and GUIDs with length 32.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 32);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 32);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 32);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
     }

     /// <summary>
     /// Each cursor takes one string parameter: the user code for cursor 0 and a role GUID for
     /// cursors 1 and 2.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
     }

     private static string _GXflowDataStore = null ;
     private static string _GXflowDBSchema = null ;
     private static string _GXFlowDeclareRI = null ;
  }

}
