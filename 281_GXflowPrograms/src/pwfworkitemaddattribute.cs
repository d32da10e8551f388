/*
 * Records a named attribute value for a workflow work item in WFWrkItemAttributes. ExecutePrivate
 * first runs cursor 0 with the attribute's value, the item id and the name. When that cursor
 * reports status 101 it inserts a new row through cursor 1; otherwise no insert is made. It then
 * commits the data stores and releases cursors through cleanup. pwfworkitemaddattribute__gam is
 * the empty GAM helper that initialize passes to its DataStoreProvider.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GxClasses.Web;
using GeneXus.Db;
namespace GXflow.Programs {
   public class pwfworkitemaddattribute : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a fresh context and loads the data
      /// stores, and IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public pwfworkitemaddattribute( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore(GXflowDataStore));
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, and IsMain false keeps
      /// the caller's connections open after cleanup.
      /// </summary>
      public pwfworkitemaddattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (GeneXus.Data.IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (GeneXus.Data.IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      private string GXflowDataStore { get { if(_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if(_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if(_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default. The error output
      /// starts at 0 and ExecutePrivate does not change it; an insert failure shows up in
      /// context.Gx_err instead.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           SdtWFSDTAttributes_WFSDTAttribute aP2_attribute ,
                           out short aP3_WFError )
      {
         this.AV38WFUsrSH = aP0_WFUsrSH;
         this.AV33WFItemId = aP1_WFItemId;
         this.AV39attribute = aP2_attribute;
         this.AV28WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV28WFError;
      }

      /// <summary>
      /// The out argument lands in a field that is not read again; the value returned is the same
      /// error code.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               SdtWFSDTAttributes_WFSDTAttribute aP2_attribute )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_attribute, out aP3_WFError);
         return AV28WFError ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but the run goes through SubmitImpl rather than calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 SdtWFSDTAttributes_WFSDTAttribute aP2_attribute ,
                                 out short aP3_WFError )
      {
         this.AV38WFUsrSH = aP0_WFUsrSH;
         this.AV33WFItemId = aP1_WFItemId;
         this.AV39attribute = aP2_attribute;
         this.AV28WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV28WFError;
      }

      protected override void ExecutePrivate( )
      {
         // The flag stays 0 unless cursor 0 returns a status other than 101, and 0 leads to the
         // insert below.
         AV41GXLvl6 = 0 ;
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV39attribute.gxTpr_Value, AV33WFItemId, AV39attribute.gxTpr_Name});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV41GXLvl6 = 1 ;
         }
         pr_default.close(0);
         // Tells the smart cache that WFWrkItemAttributes has changed, so cached reads of it are
         // not reused.
         pr_default.SmartCacheProvider.SetUpdated("WFWrkItemAttributes");
         if ( AV41GXLvl6 == 0 )
         {
            /*
               INSERT RECORD ON TABLE WFWrkItemAttributes

            */
            A81WFItemId = AV33WFItemId;
            A624WFItemAttName = AV39attribute.gxTpr_Name;
            A623WFItemAttValue = AV39attribute.gxTpr_Value;
            /* Using cursor P00013 */
            pr_default.execute(1, new Object[] {A81WFItemId, A624WFItemAttName, A623WFItemAttValue});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItemAttributes");
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
            // other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Commits under this procedure's name before cleanup, whether or not the insert ran.
         context.CommitDataStores("pwfworkitemaddattribute",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         A623WFItemAttValue = "";
         A624WFItemAttName = "";
         Gx_emsg = "";
         // The GAM provider gets an empty buffer list because its helper defines no cursors.
         pr_gam = new DataStoreProvider(context, new pwfworkitemaddattribute__gam(),
            new Object[][] {
            }
         );
         // One empty buffer per cursor: neither cursor 0 nor cursor 1 reads columns back into this
         // procedure.
         pr_default = new DataStoreProvider(context, new pwfworkitemaddattribute__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Error code handed back to the caller; see execute for how it is set.
      /// </summary>
      private short AV28WFError ;
      private short AV41GXLvl6 ;
      private int GX_INS170 ;
      private long AV33WFItemId ;
      private long A81WFItemId ;
      private string A623WFItemAttValue ;
      private string A624WFItemAttName ;
      private string Gx_emsg ;
      private string AV38WFUsrSH ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtWFSDTAttributes_WFSDTAttribute AV39attribute ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short aP3_WFError ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Empty GAM helper shaped like dfforminst_bc__gam: no cursors, an empty getResults and the
   /// fixed store name "GAM".
   /// </summary>
   public class pwfworkitemaddattribute__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore { get { if(_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if(_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if(_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{
            };
         }
      }

      public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
