/*
 * Collects the conditions of one element rule. Cursors 1 and 2 are filtered by all five keys,
 * while cursor 0 uses only the form id and version. Cursors 0 and 1 each serve as an existence
 * check that is passed once and then left by a break. Only cursor 2 is read to its end, and each
 * of its rows becomes one SdtDFCndElemRule. initialize must build pr_default before ExecutePrivate
 * runs, and ExecutePrivate ends in cleanup.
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
   public class pwfdfgetelemrulescnds : GXProcedure
   {
      /// <summary>
      /// Standalone use: a fresh context with loaded data stores, and IsMain set to true so cleanup
      /// closes its connections.
      /// </summary>
      public pwfdfgetelemrulescnds( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Called from another program: the caller's context is reused, and IsMain set to false
      /// leaves its connections open.
      /// </summary>
      public pwfdfgetelemrulescnds( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the five keys, then runs initialize and ExecutePrivate. Both recreate AV8conds, so
      /// the collection returned is the one ExecutePrivate filled. If cursor 0 or cursor 1 finds no
      /// row, the result is an empty collection.
      /// </summary>
      public void execute(int aP0_DFFormId ,
                          int aP1_DFFormVer ,
                          int aP2_DFElemId ,
                          int aP3_DFElemVer ,
                          int aP4_DFRuleElemFormId ,
                          out GXBaseCollection<SdtDFCndElemRule> aP5_conds )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
         this.AV8conds = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP5_conds=this.AV8conds;
      }

      /// <summary>
      /// Returns the conditions directly; the out target is the aP5_conds field.
      /// </summary>
      public GXBaseCollection<SdtDFCndElemRule> executeUdp( int aP0_DFFormId ,
                                                            int aP1_DFFormVer ,
                                                            int aP2_DFElemId ,
                                                            int aP3_DFElemVer ,
                                                            int aP4_DFRuleElemFormId )
      {
         execute(aP0_DFFormId, aP1_DFFormVer, aP2_DFElemId, aP3_DFElemVer, aP4_DFRuleElemFormId, out aP5_conds);
         return AV8conds ;
      }

      /// <summary>
      /// Sets the keys and a new collection like execute, then calls SubmitImpl; aP5_conds gets
      /// whatever AV8conds holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 int aP2_DFElemId ,
                                 int aP3_DFElemVer ,
                                 int aP4_DFRuleElemFormId ,
                                 out GXBaseCollection<SdtDFCndElemRule> aP5_conds )
      {
         this.A113DFFormId = aP0_DFFormId;
         this.A114DFFormVer = aP1_DFFormVer;
         this.A32DFElemId = aP2_DFElemId;
         this.A56DFElemVer = aP3_DFElemVer;
         this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
         this.AV8conds = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable") ;
         SubmitImpl();
         aP5_conds=this.AV8conds;
      }

      protected override void ExecutePrivate( )
      {
         AV8conds = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable");
         /* Using cursor P00UL2 */
         pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
         // Cursor 0 is only tested for a first row. If its status reads 101 at once, no conditions
         // are read. Otherwise the break at the loop's end leaves after one pass, so cursor 0 is
         // never advanced.
         while ( (pr_default.getStatus(0) != 101) )
         {
            /* Using cursor P00UL3 */
            pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId});
            // Cursor 1 is tested the same way using all five keys. None of its columns are copied;
            // only the presence of a row matters.
            while ( (pr_default.getStatus(1) != 101) )
            {
               /* Using cursor P00UL4 */
               pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId});
               // Cursor 2 is the only cursor advanced with readNext, so every row it yields
               // becomes a condition, in the order the cursor returns them. For example, three
               // matching rows give three conditions.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // Index 0 of each P00UL4 buffer holds the current row. The values pass through
                  // fields into a new object made for each row, so every added condition is a
                  // separate instance.
                  A170DFRuleElemFormCndId = P00UL4_A170DFRuleElemFormCndId[0];
                  A168DFRuleElemFormCndElemId = P00UL4_A168DFRuleElemFormCndElemId[0];
                  A169DFRuleElemFormCndElemVer = P00UL4_A169DFRuleElemFormCndElemVer[0];
                  A171DFRuleElemFormCndOpe = P00UL4_A171DFRuleElemFormCndOpe[0];
                  A172DFRuleElemFormCndOpn = P00UL4_A172DFRuleElemFormCndOpn[0];
                  A179DFRuleElemFormCndPrevOpe = P00UL4_A179DFRuleElemFormCndPrevOpe[0];
                  // The flag read together with the previous operator is kept in its own field,
                  // while the condition receives only A179DFRuleElemFormCndPrevOpe.
                  n179DFRuleElemFormCndPrevOpe = P00UL4_n179DFRuleElemFormCndPrevOpe[0];
                  AV9cond = new SdtDFCndElemRule(context);
                  AV9cond.gxTpr_Dfruleelemformcndid = A170DFRuleElemFormCndId;
                  AV9cond.gxTpr_Dfruleelemformcndelemid = A168DFRuleElemFormCndElemId;
                  AV9cond.gxTpr_Dfruleelemformcndelemver = A169DFRuleElemFormCndElemVer;
                  AV9cond.gxTpr_Dfruleelemformcndope = A171DFRuleElemFormCndOpe;
                  AV9cond.gxTpr_Dfruleelemformcndopn = A172DFRuleElemFormCndOpn;
                  AV9cond.gxTpr_Dfruleelemformcndprevope = A179DFRuleElemFormCndPrevOpe;
                  AV8conds.Add(AV9cond, 0);
                  pr_default.readNext(2);
               }
               // Cursors are closed innermost first, each one before the break that leaves the
               // loop around it.
               pr_default.close(2);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed whether or not its loop body ran, and cleanup then releases the
         // remaining cursors.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when the procedure made its own context, then
      /// calls ExitApp.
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

      /// <summary>
      /// Builds the buffers and the provider. Slot n of the object array holds the arrays for
      /// cursor n: two for cursor 0, five for cursor 1 and twelve for cursor 2.
      /// </summary>
      public override void initialize( )
      {
         AV8conds = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable");
         P00UL2_A113DFFormId = new int[1] ;
         P00UL2_A114DFFormVer = new int[1] ;
         P00UL3_A113DFFormId = new int[1] ;
         P00UL3_A114DFFormVer = new int[1] ;
         P00UL3_A166DFRuleElemFormId = new int[1] ;
         P00UL3_A56DFElemVer = new int[1] ;
         P00UL3_A32DFElemId = new int[1] ;
         P00UL4_A113DFFormId = new int[1] ;
         P00UL4_A114DFFormVer = new int[1] ;
         P00UL4_A32DFElemId = new int[1] ;
         P00UL4_A56DFElemVer = new int[1] ;
         P00UL4_A166DFRuleElemFormId = new int[1] ;
         P00UL4_A170DFRuleElemFormCndId = new int[1] ;
         P00UL4_A168DFRuleElemFormCndElemId = new int[1] ;
         P00UL4_A169DFRuleElemFormCndElemVer = new int[1] ;
         P00UL4_A171DFRuleElemFormCndOpe = new short[1] ;
         // The string buffer starts as an empty string and the flag buffer as false, so both hold
         // defined values before any row is read.
         P00UL4_A172DFRuleElemFormCndOpn = new string[] {""} ;
         P00UL4_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         P00UL4_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         A172DFRuleElemFormCndOpn = "";
         AV9cond = new SdtDFCndElemRule(context);
         pr_default = new DataStoreProvider(context, new pwfdfgetelemrulescnds__default(),
            new Object[][] {
                new Object[] {
               P00UL2_A113DFFormId, P00UL2_A114DFFormVer
               }
               , new Object[] {
               P00UL3_A113DFFormId, P00UL3_A114DFFormVer, P00UL3_A166DFRuleElemFormId, P00UL3_A56DFElemVer, P00UL3_A32DFElemId
               }
               , new Object[] {
               P00UL4_A113DFFormId, P00UL4_A114DFFormVer, P00UL4_A32DFElemId, P00UL4_A56DFElemVer, P00UL4_A166DFRuleElemFormId, P00UL4_A170DFRuleElemFormCndId, P00UL4_A168DFRuleElemFormCndElemId, P00UL4_A169DFRuleElemFormCndElemVer, P00UL4_A171DFRuleElemFormCndOpe, P00UL4_A172DFRuleElemFormCndOpn,
               P00UL4_A179DFRuleElemFormCndPrevOpe, P00UL4_n179DFRuleElemFormCndPrevOpe
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static cache shared by all instances,
      /// falling back to "Default".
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
      /// Same lazy static caching for the schema name, falling back to an empty string.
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
      /// <summary>
      /// Same pattern for the GXflowDeclareRI setting, with an empty fallback.
      /// </summary>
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
      /// Schema plus a dot, e.g. WF gives "WF.", while an empty schema gives an empty prefix.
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
      /// Operator values are held as short, while ids and versions are held as int.
      /// </summary>
      private short A171DFRuleElemFormCndOpe ;
      private short A179DFRuleElemFormCndPrevOpe ;
      /// <summary>
      /// Key fields filled by execute or executeSubmit and used as cursor parameters.
      /// </summary>
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A166DFRuleElemFormId ;
      /// <summary>
      /// Columns of the current cursor 2 row, copied into each new condition.
      /// </summary>
      private int A170DFRuleElemFormCndId ;
      private int A168DFRuleElemFormCndElemId ;
      private int A169DFRuleElemFormCndElemVer ;
      private string A172DFRuleElemFormCndOpn ;
      private bool n179DFRuleElemFormCndPrevOpe ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsGAM ;
      private GXBaseCollection<SdtDFCndElemRule> AV8conds ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills for each cursor row, with index 0 read after
      /// every execute or readNext.
      /// </summary>
      private int[] P00UL2_A113DFFormId ;
      private int[] P00UL2_A114DFFormVer ;
      private int[] P00UL3_A113DFFormId ;
      private int[] P00UL3_A114DFFormVer ;
      private int[] P00UL3_A166DFRuleElemFormId ;
      private int[] P00UL3_A56DFElemVer ;
      private int[] P00UL3_A32DFElemId ;
      private int[] P00UL4_A113DFFormId ;
      private int[] P00UL4_A114DFFormVer ;
      private int[] P00UL4_A32DFElemId ;
      private int[] P00UL4_A56DFElemVer ;
      private int[] P00UL4_A166DFRuleElemFormId ;
      private int[] P00UL4_A170DFRuleElemFormCndId ;
      private int[] P00UL4_A168DFRuleElemFormCndElemId ;
      private int[] P00UL4_A169DFRuleElemFormCndElemVer ;
      private short[] P00UL4_A171DFRuleElemFormCndOpe ;
      private string[] P00UL4_A172DFRuleElemFormCndOpn ;
      private short[] P00UL4_A179DFRuleElemFormCndPrevOpe ;
      private bool[] P00UL4_n179DFRuleElemFormCndPrevOpe ;
      private SdtDFCndElemRule AV9cond ;
      private GXBaseCollection<SdtDFCndElemRule> aP5_conds ;
   }

}
