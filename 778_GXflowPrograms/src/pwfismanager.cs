/*
 * Returns 1 in isManager when the cursor built from pwfismanager__default returns any row for the
 * given user code, and 0 otherwise. Each execute variant stores the user code and zeroes the
 * result. It then calls initialize to create the provider and runs executePrivate, which reads the
 * cursor and calls cleanup. The configured data store and schema are read once and cached in
 * static fields.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;

namespace GXflow.Programs {
   public class pwfismanager : GXProcedure
   {
      /// <summary>
      /// Cached per process in a static field. When the "GXflowDataStore" key is absent, the
      /// "Default" data store is used.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore  = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema  = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI  = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives "schema." when a schema is configured and an empty string otherwise, ready to prefix
      /// table names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone constructor: creates and owns a context, so cleanup will close its connections.
      /// </summary>
      public pwfismanager( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Uses the caller's context. With IsMain false, cleanup does not close the shared
      /// connections.
      /// </summary>
      public pwfismanager( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Result codes are 1 for a manager and 0 otherwise. initialize must run before
      /// executePrivate, because it creates the provider and the row buffers.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out short aP1_isManager )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV15isManager = 0 ;
         initialize();
         executePrivate();
         aP1_isManager=this.AV15isManager;
      }

      public short executeUdp( string aP0_WFUsrCod )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV15isManager = 0 ;
         initialize();
         executePrivate();
         aP1_isManager=this.AV15isManager;
         return AV15isManager ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread with a new instance and its own context. It does
      /// not wait for the query to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_isManager )
      {
         pwfismanager objpwfismanager;
         objpwfismanager = new pwfismanager();
         objpwfismanager.AV9WFUsrCod = aP0_WFUsrCod;
         objpwfismanager.AV15isManager = 0 ;
         objpwfismanager.context.SetSubmitInitialConfig(context);
         objpwfismanager.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfismanager));
         aP1_isManager=this.AV15isManager;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfismanager)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw(e);
         }
      }

      protected void executePrivate( )
      {
         AV18GXLvl2 = 0 ;
         /* Using cursor P00AL2 */
         pr_default.execute(0, new Object[] {AV9WFUsrCod});
         // Reads every returned row through readNext. Any row at all sets the result to 1, and the
         // row values themselves are not used further.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00AL2_A80WFUsrCod[0] ;
            A86WFRolCod = P00AL2_A86WFRolCod[0] ;
            AV18GXLvl2 = 1 ;
            AV15isManager = 1 ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No rows means the result stays 0.
         if ( AV18GXLvl2 == 0 )
         {
            AV15isManager = 0 ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns the context, then exits.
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

      public override void initialize( )
      {
         scmdbuf = "" ;
         P00AL2_A80WFUsrCod = new string[] {""} ;
         P00AL2_A86WFRolCod = new int[1] ;
         A80WFUsrCod = "" ;
         // The buffer order (user code, then role code as an int) must match the column order the
         // helper writes into buf.
         pr_default = new DataStoreProvider(context, new pwfismanager__default(),
            new Object[][] {
                new Object[] {
               P00AL2_A80WFUsrCod, P00AL2_A86WFRolCod
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV15isManager ;
      private short AV18GXLvl2 ;
      private int A86WFRolCod ;
      private string AV9WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AL2_A80WFUsrCod ;
      private int[] P00AL2_A86WFRolCod ;
      private short aP1_isManager ;
   }

}
