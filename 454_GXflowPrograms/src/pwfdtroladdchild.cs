/*
 * Adds a parent-child link between two workflow roles after checking that both role codes exist in
 * WFRoles. ExecutePrivate looks up the parent role and then the child role, and either missing
 * role ends the call with error 109. It then inserts the parent code into WFRH1 and the
 * parent-child pair into WFRH, and finally calls pwfcommit. An insert that reports status 1 is
 * signalled only through context.Gx_err and Gx_emsg, not through the returned error code. The SQL
 * and the row mapping live in pwfdtroladdchild__default, and their cursor indexes must stay in
 * step with the calls here.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfdtroladdchild : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates and owns a context, so cleanup will close its connections.
      /// </summary>
      public pwfdtroladdchild( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public pwfdtroladdchild( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// aP0_WFRolCod is the parent role and aP1_child the child role; aP2_WFError returns 0 or
      /// 109.
      /// </summary>
      public void execute( int aP0_WFRolCod ,
                           int aP1_child ,
                           out short aP2_WFError )
      {
         this.AV11WFRolCod = aP0_WFRolCod;
         this.AV9child = aP1_child;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the same code that execute writes to its out parameter.
      /// </summary>
      public short executeUdp( int aP0_WFRolCod ,
                               int aP1_child )
      {
         execute(aP0_WFRolCod, aP1_child, out aP2_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Runs through SubmitImpl, and the out value is whatever AV10WFError holds at that point.
      /// </summary>
      public void executeSubmit( int aP0_WFRolCod ,
                                 int aP1_child ,
                                 out short aP2_WFError )
      {
         this.AV11WFRolCod = aP0_WFRolCod;
         this.AV9child = aP1_child;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         AV10WFError = 0;
         // AV12GXLvl3 becomes 1 only if the parent role lookup finds a row; the loop closes the
         // cursor after the first row.
         AV12GXLvl3 = 0;
         /* Using cursor P004Z2 */
         pr_default.execute(0, new Object[] {AV11WFRolCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P004Z2_A86WFRolCod[0];
            AV12GXLvl3 = 1;
            pr_default.close(0);
         }
         pr_default.close(0);
         // A missing parent role returns 109 before the child is checked and before anything is
         // written.
         if ( AV12GXLvl3 == 0 )
         {
            AV10WFError = 109;
            cleanup();
            if (true) return;
         }
         // The child role is checked the same way; both checks must pass before any insert runs.
         AV13GXLvl11 = 0;
         /* Using cursor P004Z3 */
         pr_default.execute(1, new Object[] {AV9child});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P004Z3_A86WFRolCod[0];
            AV13GXLvl11 = 1;
            pr_default.close(1);
         }
         pr_default.close(1);
         if ( AV13GXLvl11 == 0 )
         {
            AV10WFError = 109;
            cleanup();
            if (true) return;
         }
         // The parent code is copied into the A field that the insert binds as its parameter.
         A692WFParRolCod = AV11WFRolCod;
         /* Using cursor P004Z4 */
         pr_default.execute(2, new Object[] {A692WFParRolCod});
         pr_default.close(2);
         // Marks WFRH1 as changed in the smart cache after the insert.
         pr_default.SmartCacheProvider.SetUpdated("WFRH1");
         // Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message; any other
         // status clears both.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Both codes are bound again for the pair insert into WFRH, in the order parent then
         // child that the SQL expects.
         A692WFParRolCod = AV11WFRolCod;
         A691WFChiRolCod = AV9child;
         /* Using cursor P004Z5 */
         pr_default.execute(3, new Object[] {A692WFParRolCod, A691WFChiRolCod});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("WFRH");
         // This result overwrites the Gx_err and Gx_emsg set after the WFRH1 insert, so after the
         // call they describe only the WFRH insert.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // AV10WFError is still 0 here, because the only nonzero paths return earlier, so the
         // commit always receives 0.
         new pwfcommit(context ).execute(  AV10WFError) ;
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns the context, and
      /// exits.
      /// </summary>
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
         // One-element buffers for the two role lookups; the two inserts return no columns and get
         // empty arrays below.
         P004Z2_A86WFRolCod = new int[1] ;
         P004Z3_A86WFRolCod = new int[1] ;
         Gx_emsg = "";
         // The order of the arrays matches getCursors: parent check, child check, WFRH1 insert,
         // WFRH insert.
         pr_default = new DataStoreProvider(context, new pwfdtroladdchild__default(),
            new Object[][] {
                new Object[] {
               P004Z2_A86WFRolCod
               }
               , new Object[] {
               P004Z3_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Caches the data-store name statically on first use, taken from the GXflowDataStore key or
      /// set to "Default".
      /// </summary>
      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent GXflowDBSchema key becomes an empty string, which leaves table names
      /// unqualified.
      /// </summary>
      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI; 
         }
      }

      /// <summary>
      /// For example, a schema of "wf" turns "[WFRH]" into "wf.[WFRH]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private short AV10WFError ;
      /// <summary>
      /// The GXLvl fields are the found flags of the two role checks.
      /// </summary>
      private short AV12GXLvl3 ;
      private short AV13GXLvl11 ;
      private int AV11WFRolCod ;
      private int AV9child ;
      private int A86WFRolCod ;
      private int GX_INS140 ;
      private int A692WFParRolCod ;
      private int GX_INS141 ;
      private int A691WFChiRolCod ;
      private string Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private int[] P004Z2_A86WFRolCod ;
      private int[] P004Z3_A86WFRolCod ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Defines the two role lookups and the two inserts, indexed as ExecutePrivate uses them.
   /// </summary>
   public class pwfdtroladdchild__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Indexes 2 and 3 are UpdateCursor because the inserts return no rows.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI; 
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName() {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      /// <summary>
      /// Built once into the static def, so the schema prefix in the SQL is fixed by the first call
      /// in the process.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
            def = new CursorDef[] {
         new CursorDef("P004Z2", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true ),
         new CursorDef("P004Z3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV9child ORDER BY [WFRolCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREFRESHCURSOR, false, this,new Object[] {new ParDef("@AV9child",GXType.Int32,6,0)}, 1, GxCacheFrequency.HARDLY_EVER, false, true ),
         new CursorDef("P004Z4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH1]([WFParRolCod]) VALUES(@WFParRolCod)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFParRolCod",GXType.Int32,6,0)}),
         new CursorDef("P004Z5", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRH]([WFParRolCod], [WFChiRolCod]) VALUES(@WFParRolCod, @WFChiRolCod)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFParRolCod",GXType.Int32,6,0), new ParDef("@WFChiRolCod",GXType.Int32,6,0)})
         }
      ;
      }

      /// <summary>
      /// Only the two lookup cursors return data, one integer column each, which goes to slot 0 of
      /// their buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
         }
      }

   }

}
