/*
 * Copies a dynamic form definition, picked by form id and version, into a new form and duplicates
 * its dependent rows under the new form's key. ExecutePrivate reads the source form through cursor
 * 0 and fills the DFForm business component with its settings. It marks the copy inactive and
 * saves it, which yields the new form id and version. It then walks six child sets in a fixed
 * order: element placements, rules, rule conditions, rule parameters, filter elements and actions.
 * Each source row is inserted again with only the form id and version replaced. The returned error
 * message is empty unless saving the new form fails, and cleanup runs on both the failure path and
 * the normal path.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Security;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object whose whole run keeps its state in instance fields. Cursor buffers, the
   /// current row values (A-prefixed) and saved copies (W-prefixed) are shared between
   /// ExecutePrivate and initialize rather than passed as arguments.
   /// </summary>
   public class FormCopyProcedure : GXProcedure
   {
      /// <summary>
      /// Process-wide caches for configuration values. Null means the key has not been read yet.
      /// After a property fills its cache, every instance of this class reuses that value without
      /// reading the configuration again.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Name of the data store the default cursors run against. The constructors use it to pick
      /// dsDefault.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf reports false when the key is absent, and the fallback then replaces
               // whatever the out parameter received. With no GXflowDataStore entry the name is
               // "Default".
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Database schema name read from configuration. It becomes an empty string when the key is
      /// absent, so it is never null after the first read.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Configuration value read the same lazy way as the other two. An absent key gives an empty
      /// string.
      /// </summary>
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Schema prefix for qualified names. A schema of "wf" gives "wf.", and an empty schema gives
      /// an empty prefix, so no stray dot is added.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }

      }

      /// <summary>
      /// Stand-alone constructor. It builds its own context, and IsMain = true tells cleanup to
      /// close that context's connections when the run ends.
      /// </summary>
      public FormCopyProcedure( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before the GetDataStore lookups
         // below can resolve "GAM" or the configured store.
         DataStoreUtil.LoadDataStores( context );
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // The theme is set only for a stand-alone instance. An instance built on a caller's
         // context keeps the caller's theme.
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for use inside an existing run. It shares the caller's context, and with
      /// IsMain false, cleanup leaves the caller's connections open.
      /// </summary>
      public FormCopyProcedure( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Main entry point. It stores the form id and version, builds the cursors, performs the copy
      /// and returns the error message, which is empty on success. It is also empty when no source
      /// form matches, because the read loop then does nothing.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           out string aP2_errorMessage )
      {
         this.AV11DFFormId = aP0_DFFormId;
         this.AV12DFFormVer = aP1_DFFormVer;
         this.AV19errorMessage = "" ;
         // initialize has to run before ExecutePrivate, because it creates the row buffers and the
         // DataStoreProvider that the cursors use. Each call to execute rebuilds them.
         initialize();
         ExecutePrivate();
         // ExecutePrivate has already run cleanup by this point on both of its exit paths, so only
         // the message field is read here.
         aP2_errorMessage=this.AV19errorMessage;
      }

      /// <summary>
      /// Variant of execute that returns the error message instead of writing an out parameter. The
      /// out value lands in the aP2_errorMessage field and is otherwise ignored.
      /// </summary>
      public String executeUdp( int aP0_DFFormId ,
                                int aP1_DFFormVer )
      {
         execute(aP0_DFFormId, aP1_DFFormVer, out aP2_errorMessage);
         return AV19errorMessage ;
      }

      /// <summary>
      /// Same inputs and output as execute, but the work goes through the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly. The message reported is
      /// whatever the field holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 out string aP2_errorMessage )
      {
         this.AV11DFFormId = aP0_DFFormId;
         this.AV12DFFormVer = aP1_DFFormVer;
         this.AV19errorMessage = "" ;
         SubmitImpl();
         aP2_errorMessage=this.AV19errorMessage;
      }

      /// <summary>
      /// Performs the copy. It first saves the new form through the business component, then
      /// inserts each child row of the source form under the new key. Every child loop reads with
      /// the source id and version held in A113DFFormId and A114DFFormVer. That is why those two
      /// fields are swapped to the new key only around each insert and then restored.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00NN2 */
         pr_default.execute(0, new Object[] {AV11DFFormId, AV12DFFormVer});
         // Status 101 marks the end of the result set. The unconditional break at the bottom of
         // this loop means at most one source form row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A114DFFormVer = P00NN2_A114DFFormVer[0];
            A113DFFormId = P00NN2_A113DFFormId[0];
            A138DFFormName = P00NN2_A138DFFormName[0];
            A284DFFormPmtWth = P00NN2_A284DFFormPmtWth[0];
            n284DFFormPmtWth = P00NN2_n284DFFormPmtWth[0];
            A283DFFormPmtHgh = P00NN2_A283DFFormPmtHgh[0];
            n283DFFormPmtHgh = P00NN2_n283DFFormPmtHgh[0];
            A282DFFormHelpURL = P00NN2_A282DFFormHelpURL[0];
            A285DFFormRunDLT = P00NN2_A285DFFormRunDLT[0];
            // The source form key is kept in the W- fields so it can be put back after each insert
            // cursor borrows A113DFFormId and A114DFFormVer.
            W113DFFormId = A113DFFormId;
            W114DFFormVer = A114DFFormVer;
            // The copy starts inactive whatever the source's setting was.
            AV18DFForm.gxTpr_Dfformact = false;
            // The copy's name is the trimmed source name, an underscore and the localized
            // GXWF_COPY_SUFFIX text. For a source named "Order  " with suffix "copy", the result
            // is "Order_copy".
            AV18DFForm.gxTpr_Dfformname = StringUtil.Trim( A138DFFormName) + "_" + context.GetMessage( "GXWF_COPY_SUFFIX", "");
            AV18DFForm.gxTpr_Dfformpmtwth = A284DFFormPmtWth;
            AV18DFForm.gxTpr_Dfformpmthgh = A283DFFormPmtHgh;
            AV18DFForm.gxTpr_Dfformhelpurl = A282DFFormHelpURL;
            AV18DFForm.gxTpr_Dfformrundlt = A285DFFormRunDLT;
            ((GxSilentTrnSdt)AV18DFForm).Save();
            // If the save fails, nothing is copied and the method exits after reporting the
            // failure. No child rows have been inserted yet at this point.
            if ( ((GxSilentTrnSdt)AV18DFForm).Fail() )
            {
               // Collections here are 1-based. Only the first message's description is kept,
               // because the loop breaks after one pass. If the message list is empty,
               // errorMessage stays "".
               AV23GXV2 = 1;
               AV22GXV1 = ((GxSilentTrnSdt)AV18DFForm).GetMessages();
               while ( AV23GXV2 <= AV22GXV1.Count )
               {
                  AV20message = ((SdtMessages_Message)AV22GXV1.Item(AV23GXV2));
                  AV19errorMessage = AV20message.gxTpr_Description;
                  if (true) break;
               }
               // Cursor 0 is still open inside its read loop on this early exit, so it is closed
               // here before cleanup. The method then returns without reaching the close at the
               // end.
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            /* Using cursor P00NN3 */
            pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies each element placement of the source form. Every column except the form id
            // and version is carried over unchanged.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A106DFElemFormMetadata = P00NN3_A106DFElemFormMetadata[0];
               A112DFElemFormShwNbr = P00NN3_A112DFElemFormShwNbr[0];
               A98DFElemFormDateSel = P00NN3_A98DFElemFormDateSel[0];
               A99DFElemFormHasPmpt = P00NN3_A99DFElemFormHasPmpt[0];
               A102DFElemFormIsFlt = P00NN3_A102DFElemFormIsFlt[0];
               A97DFElemFormCmpWth = P00NN3_A97DFElemFormCmpWth[0];
               A105DFElemFormLblWth = P00NN3_A105DFElemFormLblWth[0];
               A111DFElemFormPrtNumRowSkip = P00NN3_A111DFElemFormPrtNumRowSkip[0];
               A109DFElemFormPrtAddRows = P00NN3_A109DFElemFormPrtAddRows[0];
               A110DFElemFormPrtName = P00NN3_A110DFElemFormPrtName[0];
               A104DFElemFormIsVisPrt = P00NN3_A104DFElemFormIsVisPrt[0];
               A103DFElemFormIsVis = P00NN3_A103DFElemFormIsVis[0];
               A101DFElemFormIsColap = P00NN3_A101DFElemFormIsColap[0];
               A95DFElemFormAllowIns = P00NN3_A95DFElemFormAllowIns[0];
               A96DFElemFormAllowUpd = P00NN3_A96DFElemFormAllowUpd[0];
               A94DFElemFormAllowDlt = P00NN3_A94DFElemFormAllowDlt[0];
               A100DFElemFormInhType = P00NN3_A100DFElemFormInhType[0];
               A108DFElemFormPos = P00NN3_A108DFElemFormPos[0];
               A107DFElemFormName = P00NN3_A107DFElemFormName[0];
               A56DFElemVer = P00NN3_A56DFElemVer[0];
               A32DFElemId = P00NN3_A32DFElemId[0];
               // Saves the source key, plus the metadata field, so the restores after the insert
               // give the read cursor back its source values.
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W106DFElemFormMetadata = A106DFElemFormMetadata;
               // After Save, the business component holds the key of the newly created form. These
               // two fields now carry that key into the insert.
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               /* Using cursor P00NN4 */
               pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A94DFElemFormAllowDlt, A96DFElemFormAllowUpd, A95DFElemFormAllowIns, A101DFElemFormIsColap, A103DFElemFormIsVis, A104DFElemFormIsVisPrt, A110DFElemFormPrtName, A109DFElemFormPrtAddRows, A111DFElemFormPrtNumRowSkip, A105DFElemFormLblWth, A97DFElemFormCmpWth, A102DFElemFormIsFlt, A99DFElemFormHasPmpt, A98DFElemFormDateSel, A112DFElemFormShwNbr, A106DFElemFormMetadata});
               // The insert cursor is closed right away. Its status is still read below to detect
               // a failed insert.
               pr_default.close(2);
               // Marks the table as changed for the smart cache, so cached query results for
               // DFElemForm are not reused after this insert.
               pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
               // Status 1 from the insert is treated as a no-update condition. It only sets
               // context.Gx_err and Gx_emsg, so the loop goes on to the next row and
               // AV19errorMessage is left unchanged.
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
               // Restores the source form key before readNext. The next child loop uses
               // A113DFFormId and A114DFFormVer as its read parameters, so they must hold the
               // source key again.
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A106DFElemFormMetadata = W106DFElemFormMetadata;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               // Advances cursor 1. When it runs out of rows, its status becomes 101 and the loop
               // ends.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P00NN5 */
            pr_default.execute(3, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies the rules attached to the source form's elements. Each row keeps its element
            // id, element version, rule id, function and parameter text, and is re-keyed to the
            // new form.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A167DFRuleElemFormParm = P00NN5_A167DFRuleElemFormParm[0];
               A165DFRuleElemFormFnc = P00NN5_A165DFRuleElemFormFnc[0];
               A166DFRuleElemFormId = P00NN5_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NN5_A56DFElemVer[0];
               A32DFElemId = P00NN5_A32DFElemId[0];
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               // The rule parameter text is saved and restored around the insert together with the
               // form key, in the same way the metadata is in the element loop.
               W167DFRuleElemFormParm = A167DFRuleElemFormParm;
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               /* Using cursor P00NN6 */
               pr_default.execute(4, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A165DFRuleElemFormFnc, A167DFRuleElemFormParm});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A167DFRuleElemFormParm = W167DFRuleElemFormParm;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00NN7 */
            pr_default.execute(5, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies rule conditions. The optional "previous" columns each arrive with an n- flag
            // from cursor 5, and those flags are passed to the insert just before their values, so
            // null columns stay null in the copy.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A174DFRuleElemFormCndPrevElemFrmId = P00NN7_A174DFRuleElemFormCndPrevElemFrmId[0];
               n174DFRuleElemFormCndPrevElemFrmId = P00NN7_n174DFRuleElemFormCndPrevElemFrmId[0];
               A176DFRuleElemFormCndPrevElemVer = P00NN7_A176DFRuleElemFormCndPrevElemVer[0];
               n176DFRuleElemFormCndPrevElemVer = P00NN7_n176DFRuleElemFormCndPrevElemVer[0];
               A175DFRuleElemFormCndPrevElemId = P00NN7_A175DFRuleElemFormCndPrevElemId[0];
               n175DFRuleElemFormCndPrevElemId = P00NN7_n175DFRuleElemFormCndPrevElemId[0];
               A178DFRuleElemFormCndPrevFormVer = P00NN7_A178DFRuleElemFormCndPrevFormVer[0];
               n178DFRuleElemFormCndPrevFormVer = P00NN7_n178DFRuleElemFormCndPrevFormVer[0];
               A177DFRuleElemFormCndPrevFormId = P00NN7_A177DFRuleElemFormCndPrevFormId[0];
               n177DFRuleElemFormCndPrevFormId = P00NN7_n177DFRuleElemFormCndPrevFormId[0];
               A179DFRuleElemFormCndPrevOpe = P00NN7_A179DFRuleElemFormCndPrevOpe[0];
               n179DFRuleElemFormCndPrevOpe = P00NN7_n179DFRuleElemFormCndPrevOpe[0];
               A173DFRuleElemFormCndPrev = P00NN7_A173DFRuleElemFormCndPrev[0];
               n173DFRuleElemFormCndPrev = P00NN7_n173DFRuleElemFormCndPrev[0];
               A172DFRuleElemFormCndOpn = P00NN7_A172DFRuleElemFormCndOpn[0];
               A171DFRuleElemFormCndOpe = P00NN7_A171DFRuleElemFormCndOpe[0];
               A169DFRuleElemFormCndElemVer = P00NN7_A169DFRuleElemFormCndElemVer[0];
               A168DFRuleElemFormCndElemId = P00NN7_A168DFRuleElemFormCndElemId[0];
               A170DFRuleElemFormCndId = P00NN7_A170DFRuleElemFormCndId[0];
               A166DFRuleElemFormId = P00NN7_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NN7_A56DFElemVer[0];
               A32DFElemId = P00NN7_A32DFElemId[0];
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W172DFRuleElemFormCndOpn = A172DFRuleElemFormCndOpn;
               // Only the form id and version change. Any reference a condition holds to a
               // previous form id or version is copied unchanged.
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               /* Using cursor P00NN8 */
               pr_default.execute(6, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId, A168DFRuleElemFormCndElemId, A169DFRuleElemFormCndElemVer, A171DFRuleElemFormCndOpe, A172DFRuleElemFormCndOpn, n173DFRuleElemFormCndPrev, A173DFRuleElemFormCndPrev, n179DFRuleElemFormCndPrevOpe, A179DFRuleElemFormCndPrevOpe, n177DFRuleElemFormCndPrevFormId, A177DFRuleElemFormCndPrevFormId, n178DFRuleElemFormCndPrevFormVer, A178DFRuleElemFormCndPrevFormVer, n175DFRuleElemFormCndPrevElemId, A175DFRuleElemFormCndPrevElemId, n176DFRuleElemFormCndPrevElemVer, A176DFRuleElemFormCndPrevElemVer, n174DFRuleElemFormCndPrevElemFrmId, A174DFRuleElemFormCndPrevElemFrmId});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
               if ( (pr_default.getStatus(6) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A172DFRuleElemFormCndOpn = W172DFRuleElemFormCndOpn;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Using cursor P00NN9 */
            pr_default.execute(7, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies rule parameters. The element id and element version come with null flags,
            // while the parameter's form id and version are copied as stored rather than switched
            // to the new form.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A181DFRuleElemFormParmElemValor = P00NN9_A181DFRuleElemFormParmElemValor[0];
               n181DFRuleElemFormParmElemValor = P00NN9_n181DFRuleElemFormParmElemValor[0];
               A184DFRuleElemFormParmFormVer = P00NN9_A184DFRuleElemFormParmFormVer[0];
               A183DFRuleElemFormParmFormId = P00NN9_A183DFRuleElemFormParmFormId[0];
               A182DFRuleElemFormParmElemVer = P00NN9_A182DFRuleElemFormParmElemVer[0];
               n182DFRuleElemFormParmElemVer = P00NN9_n182DFRuleElemFormParmElemVer[0];
               A180DFRuleElemFormParmElemId = P00NN9_A180DFRuleElemFormParmElemId[0];
               n180DFRuleElemFormParmElemId = P00NN9_n180DFRuleElemFormParmElemId[0];
               A185DFRuleElemFormParmId = P00NN9_A185DFRuleElemFormParmId[0];
               A166DFRuleElemFormId = P00NN9_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NN9_A56DFElemVer[0];
               A32DFElemId = P00NN9_A32DFElemId[0];
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W181DFRuleElemFormParmElemValor = A181DFRuleElemFormParmElemValor;
               // The value column is forced to non-null before the insert, so the copied row
               // stores the read string, which may be an empty string, rather than a null.
               n181DFRuleElemFormParmElemValor = false;
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               n181DFRuleElemFormParmElemValor = false;
               /* Using cursor P00NN10 */
               pr_default.execute(8, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A185DFRuleElemFormParmId, n180DFRuleElemFormParmElemId, A180DFRuleElemFormParmElemId, n182DFRuleElemFormParmElemVer, A182DFRuleElemFormParmElemVer, A183DFRuleElemFormParmFormId, A184DFRuleElemFormParmFormVer, n181DFRuleElemFormParmElemValor, A181DFRuleElemFormParmElemValor});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormParm") ;
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A181DFRuleElemFormParmElemValor = W181DFRuleElemFormParmElemValor;
               n181DFRuleElemFormParmElemValor = false;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(7);
            }
            pr_default.close(7);
            /* Using cursor P00NN11 */
            pr_default.execute(9, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies filter elements. Each row keeps its element keys, filter id, position and
            // target element id and version, and is re-keyed to the new form.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A135DFFilElemFormElemVer = P00NN11_A135DFFilElemFormElemVer[0];
               A133DFFilElemFormElemId = P00NN11_A133DFFilElemFormElemId[0];
               A137DFFilElemFormPos = P00NN11_A137DFFilElemFormPos[0];
               A136DFFilElemFormId = P00NN11_A136DFFilElemFormId[0];
               A56DFElemVer = P00NN11_A56DFElemVer[0];
               A32DFElemId = P00NN11_A32DFElemId[0];
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W137DFFilElemFormPos = A137DFFilElemFormPos;
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               /* Using cursor P00NN12 */
               pr_default.execute(10, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A136DFFilElemFormId, A137DFFilElemFormPos, A133DFFilElemFormElemId, A135DFFilElemFormElemVer});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("DFFilElemForm") ;
               if ( (pr_default.getStatus(10) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A137DFFilElemFormPos = W137DFFilElemFormPos;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(9);
            }
            pr_default.close(9);
            /* Using cursor P00NN13 */
            pr_default.execute(11, new Object[] {A113DFFormId, A114DFFormVer});
            // Copies form actions: name, mode, type, display, program name, class,
            // return-to-caller, check flag, value flag and order. Action rows have no element key,
            // so only the form id and version tie them to their form.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A115DFFormActOrd = P00NN13_A115DFFormActOrd[0];
               A147DFFormActVal = P00NN13_A147DFFormActVal[0];
               A139DFFormActChkGAM = P00NN13_A139DFFormActChkGAM[0];
               A145DFFormActRetToCall = P00NN13_A145DFFormActRetToCall[0];
               A140DFFormActCls = P00NN13_A140DFFormActCls[0];
               A144DFFormActPrgName = P00NN13_A144DFFormActPrgName[0];
               A141DFFormActDsp = P00NN13_A141DFFormActDsp[0];
               A146DFFormActType = P00NN13_A146DFFormActType[0];
               A142DFFormActMode = P00NN13_A142DFFormActMode[0];
               A143DFFormActName = P00NN13_A143DFFormActName[0];
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W113DFFormId = A113DFFormId;
               W114DFFormVer = A114DFFormVer;
               W144DFFormActPrgName = A144DFFormActPrgName;
               A113DFFormId = AV18DFForm.gxTpr_Dfformid;
               A114DFFormVer = AV18DFForm.gxTpr_Dfformver;
               /* Using cursor P00NN14 */
               pr_default.execute(12, new Object[] {A113DFFormId, A114DFFormVer, A143DFFormActName, A142DFFormActMode, A146DFFormActType, A141DFFormActDsp, A144DFFormActPrgName, A140DFFormActCls, A145DFFormActRetToCall, A139DFFormActChkGAM, A147DFFormActVal, A115DFFormActOrd});
               pr_default.close(12);
               pr_default.SmartCacheProvider.SetUpdated("DFFormAct") ;
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               A144DFFormActPrgName = W144DFFormActPrgName;
               A113DFFormId = W113DFFormId;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(11);
            }
            pr_default.close(11);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Normal exit path. It closes the form cursor and runs cleanup, mirroring the
         // early-return path after a failed save.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes all cursors, closes connections only when this instance created its own context,
      /// then calls ExitApp. Both exit paths of ExecutePrivate call it.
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
      /// Allocates a one-element buffer for every column each read cursor returns, resets the
      /// string fields, and builds the business component and message objects. It then binds the
      /// buffers to the cursors in pwfdfcopyform__default.
      /// </summary>
      public override void initialize( )
      {
         AV19errorMessage = "";
         // Each buffer holds one value. A cursor writes the current row's column into element [0],
         // and ExecutePrivate copies it into the matching A- field after every execute or
         // readNext.
         P00NN2_A114DFFormVer = new int[1] ;
         P00NN2_A113DFFormId = new int[1] ;
         P00NN2_A138DFFormName = new string[] {""} ;
         P00NN2_A284DFFormPmtWth = new int[1] ;
         P00NN2_n284DFFormPmtWth = new bool[] {false} ;
         P00NN2_A283DFFormPmtHgh = new int[1] ;
         P00NN2_n283DFFormPmtHgh = new bool[] {false} ;
         P00NN2_A282DFFormHelpURL = new string[] {""} ;
         P00NN2_A285DFFormRunDLT = new bool[] {false} ;
         A138DFFormName = "";
         A282DFFormHelpURL = "";
         // Fresh business component for the new form. Its key fields are filled in by the Save
         // that ExecutePrivate performs.
         AV18DFForm = new SdtDFForm(context);
         AV22GXV1 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV20message = new SdtMessages_Message(context);
         P00NN3_A113DFFormId = new int[1] ;
         P00NN3_A114DFFormVer = new int[1] ;
         P00NN3_A106DFElemFormMetadata = new string[] {""} ;
         P00NN3_A112DFElemFormShwNbr = new bool[] {false} ;
         P00NN3_A98DFElemFormDateSel = new bool[] {false} ;
         P00NN3_A99DFElemFormHasPmpt = new bool[] {false} ;
         P00NN3_A102DFElemFormIsFlt = new string[] {""} ;
         P00NN3_A97DFElemFormCmpWth = new string[] {""} ;
         P00NN3_A105DFElemFormLblWth = new string[] {""} ;
         P00NN3_A111DFElemFormPrtNumRowSkip = new int[1] ;
         P00NN3_A109DFElemFormPrtAddRows = new bool[] {false} ;
         P00NN3_A110DFElemFormPrtName = new string[] {""} ;
         P00NN3_A104DFElemFormIsVisPrt = new bool[] {false} ;
         P00NN3_A103DFElemFormIsVis = new bool[] {false} ;
         P00NN3_A101DFElemFormIsColap = new bool[] {false} ;
         P00NN3_A95DFElemFormAllowIns = new bool[] {false} ;
         P00NN3_A96DFElemFormAllowUpd = new bool[] {false} ;
         P00NN3_A94DFElemFormAllowDlt = new bool[] {false} ;
         P00NN3_A100DFElemFormInhType = new string[] {""} ;
         P00NN3_A108DFElemFormPos = new int[1] ;
         P00NN3_A107DFElemFormName = new string[] {""} ;
         P00NN3_A56DFElemVer = new int[1] ;
         P00NN3_A32DFElemId = new int[1] ;
         A106DFElemFormMetadata = "";
         A102DFElemFormIsFlt = "";
         A97DFElemFormCmpWth = "";
         A105DFElemFormLblWth = "";
         A110DFElemFormPrtName = "";
         A100DFElemFormInhType = "";
         A107DFElemFormName = "";
         W106DFElemFormMetadata = "";
         Gx_emsg = "";
         P00NN5_A113DFFormId = new int[1] ;
         P00NN5_A114DFFormVer = new int[1] ;
         P00NN5_A167DFRuleElemFormParm = new string[] {""} ;
         P00NN5_A165DFRuleElemFormFnc = new string[] {""} ;
         P00NN5_A166DFRuleElemFormId = new int[1] ;
         P00NN5_A56DFElemVer = new int[1] ;
         P00NN5_A32DFElemId = new int[1] ;
         A167DFRuleElemFormParm = "";
         A165DFRuleElemFormFnc = "";
         W167DFRuleElemFormParm = "";
         P00NN7_A113DFFormId = new int[1] ;
         P00NN7_A114DFFormVer = new int[1] ;
         P00NN7_A174DFRuleElemFormCndPrevElemFrmId = new int[1] ;
         P00NN7_n174DFRuleElemFormCndPrevElemFrmId = new bool[] {false} ;
         P00NN7_A176DFRuleElemFormCndPrevElemVer = new int[1] ;
         P00NN7_n176DFRuleElemFormCndPrevElemVer = new bool[] {false} ;
         P00NN7_A175DFRuleElemFormCndPrevElemId = new int[1] ;
         P00NN7_n175DFRuleElemFormCndPrevElemId = new bool[] {false} ;
         P00NN7_A178DFRuleElemFormCndPrevFormVer = new int[1] ;
         P00NN7_n178DFRuleElemFormCndPrevFormVer = new bool[] {false} ;
         P00NN7_A177DFRuleElemFormCndPrevFormId = new int[1] ;
         P00NN7_n177DFRuleElemFormCndPrevFormId = new bool[] {false} ;
         P00NN7_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         P00NN7_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         P00NN7_A173DFRuleElemFormCndPrev = new int[1] ;
         P00NN7_n173DFRuleElemFormCndPrev = new bool[] {false} ;
         P00NN7_A172DFRuleElemFormCndOpn = new string[] {""} ;
         P00NN7_A171DFRuleElemFormCndOpe = new short[1] ;
         P00NN7_A169DFRuleElemFormCndElemVer = new int[1] ;
         P00NN7_A168DFRuleElemFormCndElemId = new int[1] ;
         P00NN7_A170DFRuleElemFormCndId = new int[1] ;
         P00NN7_A166DFRuleElemFormId = new int[1] ;
         P00NN7_A56DFElemVer = new int[1] ;
         P00NN7_A32DFElemId = new int[1] ;
         A172DFRuleElemFormCndOpn = "";
         W172DFRuleElemFormCndOpn = "";
         P00NN9_A113DFFormId = new int[1] ;
         P00NN9_A114DFFormVer = new int[1] ;
         P00NN9_A181DFRuleElemFormParmElemValor = new string[] {""} ;
         P00NN9_n181DFRuleElemFormParmElemValor = new bool[] {false} ;
         P00NN9_A184DFRuleElemFormParmFormVer = new int[1] ;
         P00NN9_A183DFRuleElemFormParmFormId = new int[1] ;
         P00NN9_A182DFRuleElemFormParmElemVer = new int[1] ;
         P00NN9_n182DFRuleElemFormParmElemVer = new bool[] {false} ;
         P00NN9_A180DFRuleElemFormParmElemId = new int[1] ;
         P00NN9_n180DFRuleElemFormParmElemId = new bool[] {false} ;
         P00NN9_A185DFRuleElemFormParmId = new int[1] ;
         P00NN9_A166DFRuleElemFormId = new int[1] ;
         P00NN9_A56DFElemVer = new int[1] ;
         P00NN9_A32DFElemId = new int[1] ;
         A181DFRuleElemFormParmElemValor = "";
         W181DFRuleElemFormParmElemValor = "";
         P00NN11_A113DFFormId = new int[1] ;
         P00NN11_A114DFFormVer = new int[1] ;
         P00NN11_A135DFFilElemFormElemVer = new int[1] ;
         P00NN11_A133DFFilElemFormElemId = new int[1] ;
         P00NN11_A137DFFilElemFormPos = new short[1] ;
         P00NN11_A136DFFilElemFormId = new int[1] ;
         P00NN11_A56DFElemVer = new int[1] ;
         P00NN11_A32DFElemId = new int[1] ;
         P00NN13_A113DFFormId = new int[1] ;
         P00NN13_A114DFFormVer = new int[1] ;
         P00NN13_A115DFFormActOrd = new int[1] ;
         P00NN13_A147DFFormActVal = new bool[] {false} ;
         P00NN13_A139DFFormActChkGAM = new bool[] {false} ;
         P00NN13_A145DFFormActRetToCall = new bool[] {false} ;
         P00NN13_A140DFFormActCls = new string[] {""} ;
         P00NN13_A144DFFormActPrgName = new string[] {""} ;
         P00NN13_A141DFFormActDsp = new string[] {""} ;
         P00NN13_A146DFFormActType = new string[] {""} ;
         P00NN13_A142DFFormActMode = new string[] {""} ;
         P00NN13_A143DFFormActName = new string[] {""} ;
         A140DFFormActCls = "";
         A144DFFormActPrgName = "";
         A141DFFormActDsp = "";
         A146DFFormActType = "";
         A142DFFormActMode = "";
         A143DFFormActName = "";
         W144DFFormActPrgName = "";
         // The outer array is indexed by cursor number. Entry 0 binds the form read, entries 1, 3,
         // 5, 7, 9 and 11 bind the child reads, and the empty entries 2, 4, 6, 8, 10 and 12 belong
         // to the insert cursors, which return no columns. Reordering entries would send columns
         // into the wrong buffers.
         pr_default = new DataStoreProvider(context, new pwfdfcopyform__default(),
            new Object[][] {
                new Object[] {
               P00NN2_A114DFFormVer, P00NN2_A113DFFormId, P00NN2_A138DFFormName, P00NN2_A284DFFormPmtWth, P00NN2_n284DFFormPmtWth, P00NN2_A283DFFormPmtHgh, P00NN2_n283DFFormPmtHgh, P00NN2_A282DFFormHelpURL, P00NN2_A285DFFormRunDLT
               }
               , new Object[] {
               P00NN3_A113DFFormId, P00NN3_A114DFFormVer, P00NN3_A106DFElemFormMetadata, P00NN3_A112DFElemFormShwNbr, P00NN3_A98DFElemFormDateSel, P00NN3_A99DFElemFormHasPmpt, P00NN3_A102DFElemFormIsFlt, P00NN3_A97DFElemFormCmpWth, P00NN3_A105DFElemFormLblWth, P00NN3_A111DFElemFormPrtNumRowSkip,
               P00NN3_A109DFElemFormPrtAddRows, P00NN3_A110DFElemFormPrtName, P00NN3_A104DFElemFormIsVisPrt, P00NN3_A103DFElemFormIsVis, P00NN3_A101DFElemFormIsColap, P00NN3_A95DFElemFormAllowIns, P00NN3_A96DFElemFormAllowUpd, P00NN3_A94DFElemFormAllowDlt, P00NN3_A100DFElemFormInhType, P00NN3_A108DFElemFormPos,
               P00NN3_A107DFElemFormName, P00NN3_A56DFElemVer, P00NN3_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NN5_A113DFFormId, P00NN5_A114DFFormVer, P00NN5_A167DFRuleElemFormParm, P00NN5_A165DFRuleElemFormFnc, P00NN5_A166DFRuleElemFormId, P00NN5_A56DFElemVer, P00NN5_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NN7_A113DFFormId, P00NN7_A114DFFormVer, P00NN7_A174DFRuleElemFormCndPrevElemFrmId, P00NN7_n174DFRuleElemFormCndPrevElemFrmId, P00NN7_A176DFRuleElemFormCndPrevElemVer, P00NN7_n176DFRuleElemFormCndPrevElemVer, P00NN7_A175DFRuleElemFormCndPrevElemId, P00NN7_n175DFRuleElemFormCndPrevElemId, P00NN7_A178DFRuleElemFormCndPrevFormVer, P00NN7_n178DFRuleElemFormCndPrevFormVer,
               P00NN7_A177DFRuleElemFormCndPrevFormId, P00NN7_n177DFRuleElemFormCndPrevFormId, P00NN7_A179DFRuleElemFormCndPrevOpe, P00NN7_n179DFRuleElemFormCndPrevOpe, P00NN7_A173DFRuleElemFormCndPrev, P00NN7_n173DFRuleElemFormCndPrev, P00NN7_A172DFRuleElemFormCndOpn, P00NN7_A171DFRuleElemFormCndOpe, P00NN7_A169DFRuleElemFormCndElemVer, P00NN7_A168DFRuleElemFormCndElemId,
               P00NN7_A170DFRuleElemFormCndId, P00NN7_A166DFRuleElemFormId, P00NN7_A56DFElemVer, P00NN7_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NN9_A113DFFormId, P00NN9_A114DFFormVer, P00NN9_A181DFRuleElemFormParmElemValor, P00NN9_n181DFRuleElemFormParmElemValor, P00NN9_A184DFRuleElemFormParmFormVer, P00NN9_A183DFRuleElemFormParmFormId, P00NN9_A182DFRuleElemFormParmElemVer, P00NN9_n182DFRuleElemFormParmElemVer, P00NN9_A180DFRuleElemFormParmElemId, P00NN9_n180DFRuleElemFormParmElemId,
               P00NN9_A185DFRuleElemFormParmId, P00NN9_A166DFRuleElemFormId, P00NN9_A56DFElemVer, P00NN9_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NN11_A113DFFormId, P00NN11_A114DFFormVer, P00NN11_A135DFFilElemFormElemVer, P00NN11_A133DFFilElemFormElemId, P00NN11_A137DFFilElemFormPos, P00NN11_A136DFFilElemFormId, P00NN11_A56DFElemVer, P00NN11_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NN13_A113DFFormId, P00NN13_A114DFFormVer, P00NN13_A115DFFormActOrd, P00NN13_A147DFFormActVal, P00NN13_A139DFFormActChkGAM, P00NN13_A145DFFormActRetToCall, P00NN13_A140DFFormActCls, P00NN13_A144DFFormActPrgName, P00NN13_A141DFFormActDsp, P00NN13_A146DFFormActType,
               P00NN13_A142DFFormActMode, P00NN13_A143DFFormActName
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Current-row fields for the condition operators and the filter position.
      /// W137DFFilElemFormPos keeps the read value while the insert runs.
      /// </summary>
      private short A179DFRuleElemFormCndPrevOpe ;
      private short A171DFRuleElemFormCndOpe ;
      private short A137DFFilElemFormPos ;
      private short W137DFFilElemFormPos ;
      /// <summary>
      /// Source form id and version passed to execute. They are used only as the parameters of
      /// cursor 0.
      /// </summary>
      private int AV11DFFormId ;
      private int AV12DFFormVer ;
      /// <summary>
      /// Form key used as read and insert parameter. It holds the source key except during each
      /// insert, when it briefly holds the new form's key.
      /// </summary>
      private int A114DFFormVer ;
      private int A113DFFormId ;
      private int A284DFFormPmtWth ;
      private int A283DFFormPmtHgh ;
      /// <summary>
      /// Saved copy of the source form key, written before every insert and copied back afterwards.
      /// </summary>
      private int W113DFFormId ;
      private int W114DFFormVer ;
      /// <summary>
      /// 1-based index into the save messages. It is reset to 1 each time a save fails.
      /// </summary>
      private int AV23GXV2 ;
      private int A111DFElemFormPrtNumRowSkip ;
      private int A108DFElemFormPos ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int GX_INS3 ;
      private int A166DFRuleElemFormId ;
      private int GX_INS15 ;
      private int A174DFRuleElemFormCndPrevElemFrmId ;
      private int A176DFRuleElemFormCndPrevElemVer ;
      private int A175DFRuleElemFormCndPrevElemId ;
      private int A178DFRuleElemFormCndPrevFormVer ;
      private int A177DFRuleElemFormCndPrevFormId ;
      private int A173DFRuleElemFormCndPrev ;
      private int A169DFRuleElemFormCndElemVer ;
      private int A168DFRuleElemFormCndElemId ;
      private int A170DFRuleElemFormCndId ;
      private int GX_INS16 ;
      private int A184DFRuleElemFormParmFormVer ;
      private int A183DFRuleElemFormParmFormId ;
      private int A182DFRuleElemFormParmElemVer ;
      private int A180DFRuleElemFormParmElemId ;
      private int A185DFRuleElemFormParmId ;
      private int GX_INS17 ;
      private int A135DFFilElemFormElemVer ;
      private int A133DFFilElemFormElemId ;
      private int A136DFFilElemFormId ;
      private int GX_INS7 ;
      private int A115DFFormActOrd ;
      private int GX_INS8 ;
      /// <summary>
      /// Result returned to callers. It is set to "" on entry and changes only when saving the new
      /// form fails.
      /// </summary>
      private string AV19errorMessage ;
      private string A138DFFormName ;
      private string A102DFElemFormIsFlt ;
      private string A97DFElemFormCmpWth ;
      private string A105DFElemFormLblWth ;
      private string A110DFElemFormPrtName ;
      private string A100DFElemFormInhType ;
      private string A107DFElemFormName ;
      private string Gx_emsg ;
      private string A167DFRuleElemFormParm ;
      private string A165DFRuleElemFormFnc ;
      private string W167DFRuleElemFormParm ;
      private string A172DFRuleElemFormCndOpn ;
      private string W172DFRuleElemFormCndOpn ;
      private string A181DFRuleElemFormParmElemValor ;
      private string W181DFRuleElemFormParmElemValor ;
      private string A140DFFormActCls ;
      private string A141DFFormActDsp ;
      private string A146DFFormActType ;
      private string A142DFFormActMode ;
      private string A143DFFormActName ;
      /// <summary>
      /// Null flags for the prompt width and height. They are read from cursor 0 but not copied
      /// into the business component.
      /// </summary>
      private bool n284DFFormPmtWth ;
      private bool n283DFFormPmtHgh ;
      private bool A285DFFormRunDLT ;
      private bool A112DFElemFormShwNbr ;
      private bool A98DFElemFormDateSel ;
      private bool A99DFElemFormHasPmpt ;
      private bool A109DFElemFormPrtAddRows ;
      private bool A104DFElemFormIsVisPrt ;
      private bool A103DFElemFormIsVis ;
      private bool A101DFElemFormIsColap ;
      private bool A95DFElemFormAllowIns ;
      private bool A96DFElemFormAllowUpd ;
      private bool A94DFElemFormAllowDlt ;
      /// <summary>
      /// Null flags paired with the optional condition and parameter columns. Each is passed to its
      /// insert cursor immediately before the value it describes.
      /// </summary>
      private bool n174DFRuleElemFormCndPrevElemFrmId ;
      private bool n176DFRuleElemFormCndPrevElemVer ;
      private bool n175DFRuleElemFormCndPrevElemId ;
      private bool n178DFRuleElemFormCndPrevFormVer ;
      private bool n177DFRuleElemFormCndPrevFormId ;
      private bool n179DFRuleElemFormCndPrevOpe ;
      private bool n173DFRuleElemFormCndPrev ;
      private bool n181DFRuleElemFormParmElemValor ;
      private bool n182DFRuleElemFormParmElemVer ;
      private bool n180DFRuleElemFormParmElemId ;
      private bool A147DFFormActVal ;
      private bool A139DFFormActChkGAM ;
      private bool A145DFFormActRetToCall ;
      private string A282DFFormHelpURL ;
      private string A106DFElemFormMetadata ;
      private string W106DFElemFormMetadata ;
      private string A144DFFormActPrgName ;
      private string W144DFFormActPrgName ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute. executeUdp returns
      /// AV19errorMessage instead.
      /// </summary>
      private string aP2_errorMessage ;
      /// <summary>
      /// Data stores looked up by the constructors: one named "GAM" and one named by
      /// GXflowDataStore.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created by initialize. All reads and inserts in ExecutePrivate go through
      /// it by cursor number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by cursor 0, the source form read.
      /// </summary>
      private int[] P00NN2_A114DFFormVer ;
      private int[] P00NN2_A113DFFormId ;
      private string[] P00NN2_A138DFFormName ;
      private int[] P00NN2_A284DFFormPmtWth ;
      private bool[] P00NN2_n284DFFormPmtWth ;
      private int[] P00NN2_A283DFFormPmtHgh ;
      private bool[] P00NN2_n283DFFormPmtHgh ;
      private string[] P00NN2_A282DFFormHelpURL ;
      private bool[] P00NN2_A285DFFormRunDLT ;
      /// <summary>
      /// Business component for the new form. Save assigns its key, which is read again for every
      /// child insert.
      /// </summary>
      private SdtDFForm AV18DFForm ;
      /// <summary>
      /// Messages produced by a failed save. Only the first item is read.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> AV22GXV1 ;
      private SdtMessages_Message AV20message ;
      /// <summary>
      /// Buffers for cursor 1, which reads element placements.
      /// </summary>
      private int[] P00NN3_A113DFFormId ;
      private int[] P00NN3_A114DFFormVer ;
      private string[] P00NN3_A106DFElemFormMetadata ;
      private bool[] P00NN3_A112DFElemFormShwNbr ;
      private bool[] P00NN3_A98DFElemFormDateSel ;
      private bool[] P00NN3_A99DFElemFormHasPmpt ;
      private string[] P00NN3_A102DFElemFormIsFlt ;
      private string[] P00NN3_A97DFElemFormCmpWth ;
      private string[] P00NN3_A105DFElemFormLblWth ;
      private int[] P00NN3_A111DFElemFormPrtNumRowSkip ;
      private bool[] P00NN3_A109DFElemFormPrtAddRows ;
      private string[] P00NN3_A110DFElemFormPrtName ;
      private bool[] P00NN3_A104DFElemFormIsVisPrt ;
      private bool[] P00NN3_A103DFElemFormIsVis ;
      private bool[] P00NN3_A101DFElemFormIsColap ;
      private bool[] P00NN3_A95DFElemFormAllowIns ;
      private bool[] P00NN3_A96DFElemFormAllowUpd ;
      private bool[] P00NN3_A94DFElemFormAllowDlt ;
      private string[] P00NN3_A100DFElemFormInhType ;
      private int[] P00NN3_A108DFElemFormPos ;
      private string[] P00NN3_A107DFElemFormName ;
      private int[] P00NN3_A56DFElemVer ;
      private int[] P00NN3_A32DFElemId ;
      /// <summary>
      /// Buffers for cursor 3, which reads rules.
      /// </summary>
      private int[] P00NN5_A113DFFormId ;
      private int[] P00NN5_A114DFFormVer ;
      private string[] P00NN5_A167DFRuleElemFormParm ;
      private string[] P00NN5_A165DFRuleElemFormFnc ;
      private int[] P00NN5_A166DFRuleElemFormId ;
      private int[] P00NN5_A56DFElemVer ;
      private int[] P00NN5_A32DFElemId ;
      /// <summary>
      /// Buffers for cursor 5, which reads rule conditions, including the null flags for the
      /// optional columns.
      /// </summary>
      private int[] P00NN7_A113DFFormId ;
      private int[] P00NN7_A114DFFormVer ;
      private int[] P00NN7_A174DFRuleElemFormCndPrevElemFrmId ;
      private bool[] P00NN7_n174DFRuleElemFormCndPrevElemFrmId ;
      private int[] P00NN7_A176DFRuleElemFormCndPrevElemVer ;
      private bool[] P00NN7_n176DFRuleElemFormCndPrevElemVer ;
      private int[] P00NN7_A175DFRuleElemFormCndPrevElemId ;
      private bool[] P00NN7_n175DFRuleElemFormCndPrevElemId ;
      private int[] P00NN7_A178DFRuleElemFormCndPrevFormVer ;
      private bool[] P00NN7_n178DFRuleElemFormCndPrevFormVer ;
      private int[] P00NN7_A177DFRuleElemFormCndPrevFormId ;
      private bool[] P00NN7_n177DFRuleElemFormCndPrevFormId ;
      private short[] P00NN7_A179DFRuleElemFormCndPrevOpe ;
      private bool[] P00NN7_n179DFRuleElemFormCndPrevOpe ;
      private int[] P00NN7_A173DFRuleElemFormCndPrev ;
      private bool[] P00NN7_n173DFRuleElemFormCndPrev ;
      private string[] P00NN7_A172DFRuleElemFormCndOpn ;
      private short[] P00NN7_A171DFRuleElemFormCndOpe ;
      private int[] P00NN7_A169DFRuleElemFormCndElemVer ;
      private int[] P00NN7_A168DFRuleElemFormCndElemId ;
      private int[] P00NN7_A170DFRuleElemFormCndId ;
      private int[] P00NN7_A166DFRuleElemFormId ;
      private int[] P00NN7_A56DFElemVer ;
      private int[] P00NN7_A32DFElemId ;
      /// <summary>
      /// Buffers for cursor 7, which reads rule parameters.
      /// </summary>
      private int[] P00NN9_A113DFFormId ;
      private int[] P00NN9_A114DFFormVer ;
      private string[] P00NN9_A181DFRuleElemFormParmElemValor ;
      private bool[] P00NN9_n181DFRuleElemFormParmElemValor ;
      private int[] P00NN9_A184DFRuleElemFormParmFormVer ;
      private int[] P00NN9_A183DFRuleElemFormParmFormId ;
      private int[] P00NN9_A182DFRuleElemFormParmElemVer ;
      private bool[] P00NN9_n182DFRuleElemFormParmElemVer ;
      private int[] P00NN9_A180DFRuleElemFormParmElemId ;
      private bool[] P00NN9_n180DFRuleElemFormParmElemId ;
      private int[] P00NN9_A185DFRuleElemFormParmId ;
      private int[] P00NN9_A166DFRuleElemFormId ;
      private int[] P00NN9_A56DFElemVer ;
      private int[] P00NN9_A32DFElemId ;
      /// <summary>
      /// Buffers for cursor 9, which reads filter elements.
      /// </summary>
      private int[] P00NN11_A113DFFormId ;
      private int[] P00NN11_A114DFFormVer ;
      private int[] P00NN11_A135DFFilElemFormElemVer ;
      private int[] P00NN11_A133DFFilElemFormElemId ;
      private short[] P00NN11_A137DFFilElemFormPos ;
      private int[] P00NN11_A136DFFilElemFormId ;
      private int[] P00NN11_A56DFElemVer ;
      private int[] P00NN11_A32DFElemId ;
      /// <summary>
      /// Buffers for cursor 11, which reads form actions.
      /// </summary>
      private int[] P00NN13_A113DFFormId ;
      private int[] P00NN13_A114DFFormVer ;
      private int[] P00NN13_A115DFFormActOrd ;
      private bool[] P00NN13_A147DFFormActVal ;
      private bool[] P00NN13_A139DFFormActChkGAM ;
      private bool[] P00NN13_A145DFFormActRetToCall ;
      private string[] P00NN13_A140DFFormActCls ;
      private string[] P00NN13_A144DFFormActPrgName ;
      private string[] P00NN13_A141DFFormActDsp ;
      private string[] P00NN13_A146DFFormActType ;
      private string[] P00NN13_A142DFFormActMode ;
      private string[] P00NN13_A143DFFormActName ;
   }

}
