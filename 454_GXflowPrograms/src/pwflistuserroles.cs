/*
 * Returns the roles assigned to a user as a collection of id/name items plus an error code.
 * executePrivate first confirms the user code exists with a first-row lookup, and sets error 108
 * with an empty collection when it does not. If pwfisgamauthentication reports true, the roles
 * come from pwflistgamuserroles. Otherwise a second cursor lists the user's roles, and each one is
 * added with its description trimmed. Every path ends in cleanup, and the entry methods call
 * initialize first because it creates the data provider and row buffers.
 */
using System;
using System.Threading;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwflistuserroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context and loads the data stores, so cleanup may close its
      /// connections.
      /// </summary>
      public pwflistuserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: uses the caller's context, and IsMain false means cleanup leaves those
      /// connections open.
      /// </summary>
      public pwflistuserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Config value cached in a static field after the first read; Default is used when the key
      /// is missing.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Adds a trailing dot to a configured schema so it can prefix table names; an empty schema
      /// gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; return String.Empty; } }
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run; the roles collection is created here, then filled by executePrivate or
      /// replaced on the GAM path.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_UsrCod ,
                           out IGxCollection aP2_roles ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12UsrCod = aP1_UsrCod;
         this.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs") ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Same as execute, with the error code returned as the method result.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_UsrCod ,
                               out IGxCollection aP2_roles )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12UsrCod = aP1_UsrCod;
         this.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs") ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
         return AV9WFError ;
      }

      /// <summary>
      /// Sets up a fresh instance with its own context, hands its executePrivate to the thread pool
      /// and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_UsrCod ,
                                 out IGxCollection aP2_roles ,
                                 out short aP3_WFError )
      {
         pwflistuserroles objpwflistuserroles;
         objpwflistuserroles = new pwflistuserroles();
         objpwflistuserroles.AV10WFUsrSH = aP0_WFUsrSH;
         objpwflistuserroles.AV12UsrCod = aP1_UsrCod;
         objpwflistuserroles.AV15roles = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs") ;
         objpwflistuserroles.AV9WFError = 0 ;
         objpwflistuserroles.context.SetSubmitInitialConfig(context);
         objpwflistuserroles.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistuserroles);
         aP2_roles=this.AV15roles;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Logs an exception from the background run to the event log under a fixed source name and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistuserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // AV18GXLvl11 starts at 0 and becomes 1 only if the user lookup returns a row.
         AV18GXLvl11 = 0 ;
         /* Using cursor P005E2 */
         pr_default.execute(0, new Object[] {AV12UsrCod});
         // Acts as a find-first: the break leaves after the first row, so at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A480WFUsrDel = P005E2_A480WFUsrDel[0];
            A80WFUsrCod = P005E2_A80WFUsrCod[0];
            AV18GXLvl11 = 1 ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No matching user: error 108 is set, the roles collection stays empty, and cleanup runs
         // before the early return.
         if ( AV18GXLvl11 == 0 )
         {
            AV9WFError = 108 ;
            cleanup();
            return  ;
         }
         // When GAM authentication is reported, the role list comes from pwflistgamuserroles and
         // cursor 1 is never run.
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The temporary is passed as an out argument, so after the call AV15roles refers to
            // whatever collection pwflistgamuserroles returned, not the one built in execute.
            GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = AV15roles;
            new pwflistgamuserroles(context ).execute( AV12UsrCod, out  GXt_objcol_SdtWFSDTRoles_WFSDTRole1) ;
            AV15roles = GXt_objcol_SdtWFSDTRoles_WFSDTRole1;
            cleanup();
            return  ;
         }
         /* Using cursor P005E3 */
         pr_default.execute(1, new Object[] {AV12UsrCod});
         // Loops over the user's role rows until the status is 101; a user with no roles yields an
         // empty collection and error 0.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P005E3_A86WFRolCod[0];
            A80WFUsrCod = P005E3_A80WFUsrCod[0];
            A244WFRolDsc = P005E3_A244WFRolDsc[0];
            A244WFRolDsc = P005E3_A244WFRolDsc[0];
            // Role id is the integer role code; the name is the description with its outer spaces
            // removed by StringUtil.Trim.
            AV14role.gxTpr_Id = A86WFRolCod;
            AV14role.gxTpr_Name = StringUtil.Trim( A244WFRolDsc);
            // AV14role is reused for every row, so a clone is added instead of the instance
            // itself.
            AV15roles.Add(AV14role.Clone(), 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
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
      /// Rebuilds the provider with two buffer groups. Group order must match cursor numbers 0 and
      /// 1 as used in executePrivate, and each group's array order must match the column order of
      /// its cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P005E2_A480WFUsrDel = new short[1] ;
         P005E2_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         GXt_objcol_SdtWFSDTRoles_WFSDTRole1 = new GxObjectCollection( context, "WFSDTRoles.WFSDTRole", "kbaux", "SdtWFSDTRoles_WFSDTRole", "GXflow.Programs");
         P005E3_A86WFRolCod = new int[1] ;
         P005E3_A80WFUsrCod = new string[] {""} ;
         P005E3_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         AV14role = new SdtWFSDTRoles_WFSDTRole(context);
         pr_default = new DataStoreProvider(context, new pwflistuserroles__default(),
            new Object[][] {
                new Object[] {
               P005E2_A480WFUsrDel, P005E2_A80WFUsrCod
               }
               , new Object[] {
               P005E3_A86WFRolCod, P005E3_A80WFUsrCod, P005E3_A244WFRolDsc
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9WFError ;
      private short AV18GXLvl11 ;
      private short A480WFUsrDel ;
      private int A86WFRolCod ;
      private string AV10WFUsrSH ;
      private string AV12UsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A244WFRolDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P005E2_A480WFUsrDel ;
      private string[] P005E2_A80WFUsrCod ;
      private int[] P005E3_A86WFRolCod ;
      private string[] P005E3_A80WFUsrCod ;
      private string[] P005E3_A244WFRolDsc ;
      private IGxCollection aP2_roles ;
      private short aP3_WFError ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      private IGxCollection AV15roles ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRoles_WFSDTRole ))]
      private IGxCollection GXt_objcol_SdtWFSDTRoles_WFSDTRole1 ;
      private SdtWFSDTRoles_WFSDTRole AV14role ;
   }

}
