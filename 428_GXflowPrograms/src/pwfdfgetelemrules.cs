/*
 * Builds the rule list for one form element version. The four keys given to execute are the
 * parameters of cursor 0. Each row of cursor 0 supplies a form id and a function text, and these
 * become one SdtDFElemRule, but only when cursor 1 also finds a row for the element id and
 * version. initialize must create pr_default and its row buffers before ExecutePrivate runs.
 * ExecutePrivate then ends by calling cleanup.
 */
using System;
using System.Xml.Serialization;

using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfdfgetelemrules : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes a fresh context and loads its data
      /// stores, and IsMain set to true makes cleanup close that context's connections afterwards.
      /// </summary>
      public pwfdfgetelemrules( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain set
      /// to false leaves the caller's connections open after cleanup.
      /// </summary>
      public pwfdfgetelemrules( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the keys, then runs initialize and ExecutePrivate in that order. Both of them
      /// recreate AV8rules, so the collection returned here is the one ExecutePrivate filled.
      /// </summary>
      public void execute(int aP0_DFFormId ,
                          int aP1_DFFormVer ,
                          int aP2_DFElemId ,
                          int aP3_DFElemVer ,
                          out GXBaseCollection<SdtDFElemRule> aP4_rules )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.AV8rules = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP4_rules=this.AV8rules;
      }

      /// <summary>
      /// Same as execute, but returns the rules instead of using an out parameter; the out target
      /// is the aP4_rules field.
      /// </summary>
      public GXBaseCollection<SdtDFElemRule> executeUdp( int aP0_DFFormId ,
                                                         int aP1_DFFormVer ,
                                                         int aP2_DFElemId ,
                                                         int aP3_DFElemVer )
      {
         execute(aP0_DFFormId, aP1_DFFormVer, aP2_DFElemId, aP3_DFElemVer, out aP4_rules);
         return AV8rules ;
      }

      /// <summary>
      /// Sets the same keys and collection as execute, then hands control to SubmitImpl; aP4_rules
      /// receives whatever AV8rules holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemId ,
                                 int aP3_DFElemVer ,
                                 out GXBaseCollection<SdtDFElemRule> aP4_rules )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.AV8rules = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable") ;
         SubmitImpl();
         aP4_rules=this.AV8rules;
      }

      protected override void ExecutePrivate( )
      {
         AV8rules = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable");
         /* Using cursor P00UK2 */
         pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
         // Cursor 0 is read row by row until its status reads 101. After each execute or readNext,
         // index 0 of its buffer arrays holds the current row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A166DFRuleElemFormId = P00UK2_A166DFRuleElemFormId[0];
            A165DFRuleElemFormFnc = P00UK2_A165DFRuleElemFormFnc[0];
            /* Using cursor P00UK3 */
            pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer});
            // This loop runs at most once: it only checks that cursor 1 yields a row, then breaks
            // without reading that row. With no such row, the outer row adds nothing. The rule's
            // values come from the cursor 0 row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV9rule = new SdtDFElemRule(context);
               AV9rule.gxTpr_Dfruleelemformid = A166DFRuleElemFormId;
               AV9rule.gxTpr_Dfruleelemformfnc = A165DFRuleElemFormFnc;
               AV8rules.Add(AV9rule, 0);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 1 is closed before cursor 0 advances, so it can be executed again for the
            // next outer row.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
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

      /// <summary>
      /// Creates the one-element row buffers and the DataStoreProvider. The object array at index n
      /// lists the buffers of cursor n: six P00UK2 arrays for cursor 0 and two P00UK3 arrays for
      /// cursor 1.
      /// </summary>
      public override void initialize( )
      {
         AV8rules = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable");
         P00UK2_A113DFFormId = new int[1] ;
         P00UK2_A114DFFormVer = new int[1] ;
         P00UK2_A32DFElemId = new int[1] ;
         P00UK2_A56DFElemVer = new int[1] ;
         P00UK2_A166DFRuleElemFormId = new int[1] ;
         P00UK2_A165DFRuleElemFormFnc = new string[] {""} ;
         A165DFRuleElemFormFnc = "";
         P00UK3_A32DFElemId = new int[1] ;
         P00UK3_A56DFElemVer = new int[1] ;
         AV9rule = new SdtDFElemRule(context);
         pr_default = new DataStoreProvider(context, new pwfdfgetelemrules__default(),
            new Object[][] {
                new Object[] {
               P00UK2_A113DFFormId, P00UK2_A114DFFormVer, P00UK2_A32DFElemId, P00UK2_A56DFElemVer, P00UK2_A166DFRuleElemFormId, P00UK2_A165DFRuleElemFormFnc
               }
               , new Object[] {
               P00UK3_A32DFElemId, P00UK3_A56DFElemVer
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by all
      /// instances; without the setting the name is "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Same lazy static caching for the schema name, with an empty string as the fallback.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, e.g. schema WF yields "WF.", while an empty schema
      /// yields an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Key fields set by execute or executeSubmit and passed as cursor parameters.
      /// </summary>
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      /// <summary>
      /// Columns of the current cursor 0 row, copied into each new rule.
      /// </summary>
      private int A166DFRuleElemFormId ;
      private string A165DFRuleElemFormFnc ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsGAM ;
      private GXBaseCollection<SdtDFElemRule> AV8rules ;
      private IDataStoreProvider pr_default ;
      private int[] P00UK2_A113DFFormId ;
      private int[] P00UK2_A114DFFormVer ;
      private int[] P00UK2_A32DFElemId ;
      private int[] P00UK2_A56DFElemVer ;
      private int[] P00UK2_A166DFRuleElemFormId ;
      private string[] P00UK2_A165DFRuleElemFormFnc ;
      private int[] P00UK3_A32DFElemId ;
      private int[] P00UK3_A56DFElemVer ;
      private SdtDFElemRule AV9rule ;
      private GXBaseCollection<SdtDFElemRule> aP4_rules ;
   }

}
