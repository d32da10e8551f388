/*
 * Looks up the roles attached to one task of one process and returns them as a WFSDTRole
 * collection, with error code 110 when none are found. execute stores the inputs in fields,
 * initialize builds the data-store provider around the pwfgetactivityroles__default helper, and
 * ExecutePrivate runs its single cursor. Each row is copied through one-element buffer arrays into
 * a reused role object, and a clone of that object is appended to the result. The helper supplies
 * the SQL, prefixes table names with an optional schema read from configuration, and maps result
 * columns into those buffers by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetactivityroles : GXProcedure
   {
      public pwfgetactivityroles( )
      {
         // The parameterless form owns a new context and loads its data stores itself, so IsMain
         // is true and cleanup later closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfgetactivityroles( IGxContext context )
      {
         // Shares the caller's context; IsMain false keeps cleanup from closing connections the
         // caller still uses.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         // Read from configuration once and cached in a static field for every later instance of
         // this class; a missing GXflowDataStore key falls back to the store named Default.
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
               }
               return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         // A missing GXflowDBSchema key caches an empty string, which GXflowDBSchemaPrefix treats
         // as no schema.
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         // Example: GXflowDBSchema set to wf gives wf., so the query names wf.[WFTask1]; with no
         // schema the tables are named bare.
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Runs synchronously. Inputs go into fields, initialize creates the provider and buffers
      /// that ExecutePrivate needs, and after the query the collection and error code are copied to
      /// the out parameters. initialize also replaces AV12roles, so the result starts empty on each
      /// call.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                           out short aP4_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFPrcId = aP1_WFPrcId;
         this.AV9WFTaskCod = aP2_WFTaskCod;
         this.AV12roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
         this.AV14WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_roles=this.AV12roles;
         aP4_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Returns the error code instead of using an out parameter; the code still passes through
      /// the aP4_WFError field as the out target.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFPrcId ,
                               short aP2_WFTaskCod ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles )
      {
         execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, out aP3_roles, out aP4_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the work goes through SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                                 out short aP4_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFPrcId = aP1_WFPrcId;
         this.AV9WFTaskCod = aP2_WFTaskCod;
         this.AV12roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable") ;
         this.AV14WFError = 0 ;
         SubmitImpl();
         aP3_roles=this.AV12roles;
         aP4_WFError=this.AV14WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Flag that stays 0 unless the loop below sees at least one row.
         AV15GXLvl2 = 0;
         /* Using cursor P003Q2 */
         pr_default.execute(0, new Object[] {AV8WFPrcId, AV9WFTaskCod});
         // Each pass reads the row the provider copied into the P003Q2 buffers; readNext refills
         // them, and status 101 ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A241WFTaskCod = P003Q2_A241WFTaskCod[0];
            A243WFPrcId = P003Q2_A243WFPrcId[0];
            A244WFRolDsc = P003Q2_A244WFRolDsc[0];
            A86WFRolCod = P003Q2_A86WFRolCod[0];
            A244WFRolDsc = P003Q2_A244WFRolDsc[0];
            AV15GXLvl2 = 1;
            // Every row is written into the same AV13role object, and its Clone() is what goes
            // into the list.
            AV13role.gxTpr_Id = A86WFRolCod;
            AV13role.gxTpr_Name = A244WFRolDsc;
            AV12roles.Add((SdtWFSDTRoles_WFSDTRole)(AV13role.Clone()), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // If no role rows match this process and task, the collection stays empty and WFError is
         // set to 110; otherwise it stays 0.
         if ( AV15GXLvl2 == 0 )
         {
            AV14WFError = 110;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The single-element arrays are row buffers. Their order in the array passed to
         // DataStoreProvider must match the buf indexes used by getResults in the helper, or
         // values land in the wrong fields.
         AV12roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
         P003Q2_A241WFTaskCod = new short[1] ;
         P003Q2_A243WFPrcId = new int[1] ;
         P003Q2_A244WFRolDsc = new string[] {""} ;
         P003Q2_A86WFRolCod = new int[1] ;
         A244WFRolDsc = "";
         AV13role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_default = new DataStoreProvider(context, new pwfgetactivityroles__default(),
            new Object[][] {
                new Object[] {
               P003Q2_A241WFTaskCod, P003Q2_A243WFPrcId, P003Q2_A244WFRolDsc, P003Q2_A86WFRolCod
               }
            }
         );
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private short AV9WFTaskCod ;
      private short AV14WFError ;
      private short AV15GXLvl2 ;
      private short A241WFTaskCod ;
      private int AV8WFPrcId ;
      private int A243WFPrcId ;
      private int A86WFRolCod ;
      private string AV11WFUsrSH ;
      private string A244WFRolDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV12roles ;
      private IDataStoreProvider pr_default ;
      private short[] P003Q2_A241WFTaskCod ;
      private int[] P003Q2_A243WFPrcId ;
      private string[] P003Q2_A244WFRolDsc ;
      private int[] P003Q2_A86WFRolCod ;
      private SdtWFSDTRoles_WFSDTRole AV13role ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ;
      private short aP4_WFError ;
   }

   /// <summary>
   /// Defines the cursor for pwfgetactivityroles and reads its rows; it keeps its own copy of the
   /// configuration cache.
   /// </summary>
   public class pwfgetactivityroles__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into a static array shared by all instances, so the SQL carries the schema
         // prefix configured when the first cursor was requested.
         if ( def == null )
         {
            Object[] prmP003Q2;
            prmP003Q2 = new Object[] {
            new ParDef("@AV8WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV9WFTaskCod",GXType.Int16,4,0)
            };
            // Joins task-role links to role descriptions for one process id and task code, ordered
            // by role code, so roles come back in WFRolCod order.
            def = new CursorDef[] {
                new CursorDef("P003Q2", "SELECT T1.[WFTaskCod], T1.[WFPrcId], T2.[WFRolDsc], T1.[WFRolCod] FROM (" + GXflowDBSchemaPrefix + "[WFTask1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFRolCod]) WHERE T1.[WFPrcId] = @AV8WFPrcId and T1.[WFTaskCod] = @AV9WFTaskCod ORDER BY T1.[WFPrcId], T1.[WFTaskCod], T1.[WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q2, 100,GxCacheFrequency.HARDLY_EVER,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read 1-based in SELECT order (task code, process id, role
               // description, role code) into buffers 0 to 3.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  break;
         }
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
               }
               return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Routes the cursor to the configured GXflow data store, Default when unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

   }

}
