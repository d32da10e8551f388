/*
 * Copies one version of a stored form definition into a new version number and reports that number
 * to the caller. A first cursor reads a form-wide version and adds one. A second cursor fetches
 * the requested source version of the form row, which is re-inserted under the new number with its
 * active flag set and a fresh Guid. Six child queries, keyed by form id and source version, then
 * re-insert every matching child row under the new number. All reads and writes go through one
 * data store provider whose cursors fill the one-element buffer arrays that initialize sets up, so
 * initialize must run before ExecutePrivate.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
   /// <summary>
   /// A procedure object holding all its work state in instance fields: the input ids, the computed
   /// version, one current-row field per column, save slots and fetch buffers. One instance
   /// therefore runs one copy at a time.
   /// </summary>
   public class pwfdfcreatenewversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: the procedure builds and owns its own context, which is why IsMain
      /// is set to true and cleanup later closes that context's connections.
      /// </summary>
      public pwfdfcreatenewversion( )
      {
         context = new GeneXus.Application.GxContext();
         // Data stores have to be loaded into the new context before the GAM and workflow stores
         // can be looked up on the next two lines.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         // Applies the GXflowDS theme, with the second argument set to true, to the self-created
         // context; the constructor that receives a context leaves theming to the caller.
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: the caller's context and connections are reused, and IsMain = false
      /// keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public pwfdfcreatenewversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         // The workflow store name comes from the GXflowDataStore property, so the store that is
         // opened can be changed through configuration.
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Name of the data store used for workflow tables, read from the "GXflowDataStore" config
      /// key on first use and cached in a static field shared by all instances. When the key is
      /// absent the value is "Default".
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf reports whether the key exists. A false result substitutes "Default",
               // so the cached value is set after the first read and the config is not queried
               // again.
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Database schema name from the "GXflowDBSchema" config key. A missing key caches an empty
      /// string, which GXflowDBSchemaPrefix treats as having no schema.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Config value of the "GXflowDeclareRI" key, cached the same way as the schema name, with an
      /// empty string when the key is absent.
      /// </summary>
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the qualifier placed before table names. A schema "WF" yields "WF.", while an empty
      /// schema yields an empty string, so no stray dot is produced.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Synchronous run. aP0 is the form id, aP1 the version to copy from, and aP2 receives the
      /// version number that the copies were written with.
      /// </summary>
      public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           out int aP2_NewDFFormVer )
      {
         this.AV8DFFormId = aP0_DFFormId;
         this.AV9DFFormVer = aP1_DFFormVer;
         // The result is reset to 0 first, so a run in which cursor 0 returns no row reports 0.
         this.AV10NewDFFormVer = 0 ;
         // initialize allocates the fetch buffers and the provider that ExecutePrivate uses, so it
         // has to come first.
         initialize();
         ExecutePrivate();
         // The out value is read after ExecutePrivate has finished, so it holds the number that
         // was written into the inserted rows.
         aP2_NewDFFormVer=this.AV10NewDFFormVer;
      }

      /// <summary>
      /// Function-style wrapper: it passes the class field aP2_NewDFFormVer as the out argument and
      /// returns AV10NewDFFormVer, which holds the same value after execute.
      /// </summary>
      public int executeUdp( int aP0_DFFormId ,
                             int aP1_DFFormVer )
      {
         execute(aP0_DFFormId, aP1_DFFormVer, out aP2_NewDFFormVer);
         return AV10NewDFFormVer ;
      }

      /// <summary>
      /// Same inputs as execute, but the work is started through SubmitImpl and initialize is not
      /// called here.
      /// </summary>
      public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 out int aP2_NewDFFormVer )
      {
         this.AV8DFFormId = aP0_DFFormId;
         this.AV9DFFormVer = aP1_DFFormVer;
         this.AV10NewDFFormVer = 0 ;
         SubmitImpl();
         // aP2 gets whatever AV10NewDFFormVer holds at the moment SubmitImpl returns.
         aP2_NewDFFormVer=this.AV10NewDFFormVer;
      }

      /// <summary>
      /// Runs the whole copy. Cursors come in read/insert pairs (2/3, 4/5, 6/7, 8/9, 10/11, 12/13,
      /// 14/15). Every child read is opened with A113DFFormId and A114DFFormVer, and it needs
      /// A114DFFormVer to still hold the source version at the time each cursor is opened.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Cursor 0 is filtered by form id only. Its first row supplies the version that the new
         // number is derived from.
         pr_default.execute(0, new Object[] {AV8DFFormId});
         // Each loop of this kind runs until getStatus returns 101, the status these loops use to
         // mean no more rows. An empty result skips the body.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A113DFFormId = P00NK2_A113DFFormId[0];
            A114DFFormVer = P00NK2_A114DFFormVer[0];
            // The new number is one above the version just read. If that row has version 5, the
            // copy gets version 6.
            AV10NewDFFormVer = (int)(A114DFFormVer+1);
            // Only the first row of cursor 0 is used, so the loop works as a single fetch and the
            // cursor is closed right after it.
            if (true) break;
         }
         pr_default.close(0);
         // Statement 1 is run with the form id and is closed at once. It has no output buffers;
         // the DFForm cache notice that follows shows it writes to that table.
         pr_default.execute(1, new Object[] {AV8DFFormId});
         pr_default.close(1);
         // Marks DFForm as changed in the smart cache, so cached reads of the table do not serve
         // data from before this statement.
         pr_default.SmartCacheProvider.SetUpdated("DFForm");
         // Cursor 2 selects the source form row by form id and requested version. If no row
         // matches, no form row is inserted and none of the child copies run, because they are all
         // nested inside this loop.
         pr_default.execute(2, new Object[] {AV8DFFormId, AV9DFFormVer});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1012DFFormAct = P00NK4_A1012DFFormAct[0];
            A281DFFormGuid = P00NK4_A281DFFormGuid[0];
            A114DFFormVer = P00NK4_A114DFFormVer[0];
            A285DFFormRunDLT = P00NK4_A285DFFormRunDLT[0];
            A282DFFormHelpURL = P00NK4_A282DFFormHelpURL[0];
            A148DFFormPrefix = P00NK4_A148DFFormPrefix[0];
            A283DFFormPmtHgh = P00NK4_A283DFFormPmtHgh[0];
            n283DFFormPmtHgh = P00NK4_n283DFFormPmtHgh[0];
            A284DFFormPmtWth = P00NK4_A284DFFormPmtWth[0];
            n284DFFormPmtWth = P00NK4_n284DFFormPmtWth[0];
            A138DFFormName = P00NK4_A138DFFormName[0];
            A113DFFormId = P00NK4_A113DFFormId[0];
            // The form version, active flag and Guid are saved before they are overwritten for the
            // insert, so the source row's values can be put back afterwards.
            W114DFFormVer = A114DFFormVer;
            W114DFFormVer = A114DFFormVer;
            W1012DFFormAct = A1012DFFormAct;
            W281DFFormGuid = A281DFFormGuid;
            // The copy keeps the source's id, name, prompt size, prefix, help URL and RunDLT flag,
            // but takes the new version, is marked active and gets a newly generated Guid, so the
            // new row does not share the source's Guid.
            A114DFFormVer = AV10NewDFFormVer;
            A1012DFFormAct = true;
            A281DFFormGuid = Guid.NewGuid( );
            /*
               INSERT RECORD ON TABLE DFForm

            */
            pr_default.execute(3, new Object[] {A113DFFormId, A114DFFormVer, A281DFFormGuid, A138DFFormName, A1012DFFormAct, n284DFFormPmtWth, A284DFFormPmtWth, n283DFFormPmtHgh, A283DFFormPmtHgh, A148DFFormPrefix, A282DFFormHelpURL, A285DFFormRunDLT});
            // The insert statement is closed before its status is read; the check that follows
            // still reads its result.
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("DFForm");
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Any
            // other status clears both. Each later insert overwrites these same fields, so after
            // the run they show the outcome of the last insert performed.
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
            // Putting the source version back is needed because the six child cursors below are
            // opened with A114DFFormVer. If the new version were left in place, they would read
            // rows of the version just created instead of the source.
            A114DFFormVer = W114DFFormVer;
            A1012DFFormAct = W1012DFFormAct;
            A281DFFormGuid = W281DFFormGuid;
            // Cursor 4 reads the source version's DFElemForm rows. Each one is re-inserted through
            // statement 5 with only the form version changed.
            pr_default.execute(4, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A106DFElemFormMetadata = P00NK6_A106DFElemFormMetadata[0];
               A112DFElemFormShwNbr = P00NK6_A112DFElemFormShwNbr[0];
               A98DFElemFormDateSel = P00NK6_A98DFElemFormDateSel[0];
               A99DFElemFormHasPmpt = P00NK6_A99DFElemFormHasPmpt[0];
               A102DFElemFormIsFlt = P00NK6_A102DFElemFormIsFlt[0];
               A97DFElemFormCmpWth = P00NK6_A97DFElemFormCmpWth[0];
               A105DFElemFormLblWth = P00NK6_A105DFElemFormLblWth[0];
               A111DFElemFormPrtNumRowSkip = P00NK6_A111DFElemFormPrtNumRowSkip[0];
               A109DFElemFormPrtAddRows = P00NK6_A109DFElemFormPrtAddRows[0];
               A110DFElemFormPrtName = P00NK6_A110DFElemFormPrtName[0];
               A104DFElemFormIsVisPrt = P00NK6_A104DFElemFormIsVisPrt[0];
               A103DFElemFormIsVis = P00NK6_A103DFElemFormIsVis[0];
               A101DFElemFormIsColap = P00NK6_A101DFElemFormIsColap[0];
               A95DFElemFormAllowIns = P00NK6_A95DFElemFormAllowIns[0];
               A96DFElemFormAllowUpd = P00NK6_A96DFElemFormAllowUpd[0];
               A94DFElemFormAllowDlt = P00NK6_A94DFElemFormAllowDlt[0];
               A100DFElemFormInhType = P00NK6_A100DFElemFormInhType[0];
               A108DFElemFormPos = P00NK6_A108DFElemFormPos[0];
               A107DFElemFormName = P00NK6_A107DFElemFormName[0];
               A56DFElemVer = P00NK6_A56DFElemVer[0];
               A32DFElemId = P00NK6_A32DFElemId[0];
               // Same save, overwrite, insert and restore pattern as for the form row. Only the
               // version and metadata are saved; the other columns are inserted exactly as read.
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               W106DFElemFormMetadata = A106DFElemFormMetadata;
               // Only the version column is changed. The element id and element version stay the
               // same, so the copy points to the same element versions as the source.
               A114DFFormVer = AV10NewDFFormVer;
               /*
                  INSERT RECORD ON TABLE DFElemForm

               */
               pr_default.execute(5, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A107DFElemFormName, A108DFElemFormPos, A100DFElemFormInhType, A94DFElemFormAllowDlt, A96DFElemFormAllowUpd, A95DFElemFormAllowIns, A101DFElemFormIsColap, A103DFElemFormIsVis, A104DFElemFormIsVisPrt, A110DFElemFormPrtName, A109DFElemFormPrtAddRows, A111DFElemFormPrtNumRowSkip, A105DFElemFormLblWth, A97DFElemFormCmpWth, A102DFElemFormIsFlt, A99DFElemFormHasPmpt, A98DFElemFormDateSel, A112DFElemFormShwNbr, A106DFElemFormMetadata});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("DFElemForm");
               // The outcome of the element insert goes into Gx_err and Gx_emsg in the same way as
               // for the form row.
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restoring A114DFFormVer here keeps it at the source version for the next row's
               // save and for opening cursor 6 after this loop.
               A114DFFormVer = W114DFFormVer;
               A106DFElemFormMetadata = W106DFElemFormMetadata;
               A114DFFormVer = W114DFFormVer;
               // Moves to the next source element row. The loop ends when cursor 4 reports status
               // 101.
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // Cursor 6 copies the DFRuleElemForm rows of the source version in the same way:
            // element id, element version, rule id, function and parameter are kept, and the form
            // version becomes the new one.
            pr_default.execute(6, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A167DFRuleElemFormParm = P00NK8_A167DFRuleElemFormParm[0];
               A165DFRuleElemFormFnc = P00NK8_A165DFRuleElemFormFnc[0];
               A166DFRuleElemFormId = P00NK8_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NK8_A56DFElemVer[0];
               A32DFElemId = P00NK8_A32DFElemId[0];
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               W167DFRuleElemFormParm = A167DFRuleElemFormParm;
               A114DFFormVer = AV10NewDFFormVer;
               /*
                  INSERT RECORD ON TABLE DFRuleElemForm

               */
               pr_default.execute(7, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A165DFRuleElemFormFnc, A167DFRuleElemFormParm});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm");
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A114DFFormVer = W114DFFormVer;
               A167DFRuleElemFormParm = W167DFRuleElemFormParm;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Cursor 8 copies the DFRuleElemFormCnd rows. Each nullable column comes with its own
            // n flag, and the flag and value are passed to statement 9 as a pair, so nulls in the
            // source stay null in the copy.
            pr_default.execute(8, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A174DFRuleElemFormCndPrevElemFrmId = P00NK10_A174DFRuleElemFormCndPrevElemFrmId[0];
               n174DFRuleElemFormCndPrevElemFrmId = P00NK10_n174DFRuleElemFormCndPrevElemFrmId[0];
               A176DFRuleElemFormCndPrevElemVer = P00NK10_A176DFRuleElemFormCndPrevElemVer[0];
               n176DFRuleElemFormCndPrevElemVer = P00NK10_n176DFRuleElemFormCndPrevElemVer[0];
               A175DFRuleElemFormCndPrevElemId = P00NK10_A175DFRuleElemFormCndPrevElemId[0];
               n175DFRuleElemFormCndPrevElemId = P00NK10_n175DFRuleElemFormCndPrevElemId[0];
               A178DFRuleElemFormCndPrevFormVer = P00NK10_A178DFRuleElemFormCndPrevFormVer[0];
               n178DFRuleElemFormCndPrevFormVer = P00NK10_n178DFRuleElemFormCndPrevFormVer[0];
               A177DFRuleElemFormCndPrevFormId = P00NK10_A177DFRuleElemFormCndPrevFormId[0];
               n177DFRuleElemFormCndPrevFormId = P00NK10_n177DFRuleElemFormCndPrevFormId[0];
               A179DFRuleElemFormCndPrevOpe = P00NK10_A179DFRuleElemFormCndPrevOpe[0];
               n179DFRuleElemFormCndPrevOpe = P00NK10_n179DFRuleElemFormCndPrevOpe[0];
               A173DFRuleElemFormCndPrev = P00NK10_A173DFRuleElemFormCndPrev[0];
               n173DFRuleElemFormCndPrev = P00NK10_n173DFRuleElemFormCndPrev[0];
               A172DFRuleElemFormCndOpn = P00NK10_A172DFRuleElemFormCndOpn[0];
               A171DFRuleElemFormCndOpe = P00NK10_A171DFRuleElemFormCndOpe[0];
               A169DFRuleElemFormCndElemVer = P00NK10_A169DFRuleElemFormCndElemVer[0];
               A168DFRuleElemFormCndElemId = P00NK10_A168DFRuleElemFormCndElemId[0];
               A170DFRuleElemFormCndId = P00NK10_A170DFRuleElemFormCndId[0];
               A166DFRuleElemFormId = P00NK10_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NK10_A56DFElemVer[0];
               A32DFElemId = P00NK10_A32DFElemId[0];
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               // The operand is saved and restored around the insert, like the saved fields of the
               // other loops, even though the insert does not change it.
               W172DFRuleElemFormCndOpn = A172DFRuleElemFormCndOpn;
               A114DFFormVer = AV10NewDFFormVer;
               /*
                  INSERT RECORD ON TABLE DFRuleElemFormCnd

               */
               pr_default.execute(9, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId, A168DFRuleElemFormCndElemId, A169DFRuleElemFormCndElemVer, A171DFRuleElemFormCndOpe, A172DFRuleElemFormCndOpn, n173DFRuleElemFormCndPrev, A173DFRuleElemFormCndPrev, n179DFRuleElemFormCndPrevOpe, A179DFRuleElemFormCndPrevOpe, n177DFRuleElemFormCndPrevFormId, A177DFRuleElemFormCndPrevFormId, n178DFRuleElemFormCndPrevFormVer, A178DFRuleElemFormCndPrevFormVer, n175DFRuleElemFormCndPrevElemId, A175DFRuleElemFormCndPrevElemId, n176DFRuleElemFormCndPrevElemVer, A176DFRuleElemFormCndPrevElemVer, n174DFRuleElemFormCndPrevElemFrmId, A174DFRuleElemFormCndPrevElemFrmId});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd");
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A114DFFormVer = W114DFFormVer;
               A172DFRuleElemFormCndOpn = W172DFRuleElemFormCndOpn;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(8);
            }
            pr_default.close(8);
            // Cursor 10 copies the DFRuleElemFormParm rows. These carry their own form id and form
            // version columns (A183/A184), which are copied as read and are not moved to the new
            // version.
            pr_default.execute(10, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A181DFRuleElemFormParmElemValor = P00NK12_A181DFRuleElemFormParmElemValor[0];
               n181DFRuleElemFormParmElemValor = P00NK12_n181DFRuleElemFormParmElemValor[0];
               A184DFRuleElemFormParmFormVer = P00NK12_A184DFRuleElemFormParmFormVer[0];
               A183DFRuleElemFormParmFormId = P00NK12_A183DFRuleElemFormParmFormId[0];
               A182DFRuleElemFormParmElemVer = P00NK12_A182DFRuleElemFormParmElemVer[0];
               n182DFRuleElemFormParmElemVer = P00NK12_n182DFRuleElemFormParmElemVer[0];
               A180DFRuleElemFormParmElemId = P00NK12_A180DFRuleElemFormParmElemId[0];
               n180DFRuleElemFormParmElemId = P00NK12_n180DFRuleElemFormParmElemId[0];
               A185DFRuleElemFormParmId = P00NK12_A185DFRuleElemFormParmId[0];
               A166DFRuleElemFormId = P00NK12_A166DFRuleElemFormId[0];
               A56DFElemVer = P00NK12_A56DFElemVer[0];
               A32DFElemId = P00NK12_A32DFElemId[0];
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               W181DFRuleElemFormParmElemValor = A181DFRuleElemFormParmElemValor;
               // The value's null flag is forced to false before the insert, so a parameter value
               // that was null in the source is written as a non-null value in the copy. The other
               // two nullable columns keep the flags that were read.
               n181DFRuleElemFormParmElemValor = false;
               A114DFFormVer = AV10NewDFFormVer;
               n181DFRuleElemFormParmElemValor = false;
               /*
                  INSERT RECORD ON TABLE DFRuleElemFormParm

               */
               pr_default.execute(11, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A185DFRuleElemFormParmId, n180DFRuleElemFormParmElemId, A180DFRuleElemFormParmElemId, n182DFRuleElemFormParmElemVer, A182DFRuleElemFormParmElemVer, A183DFRuleElemFormParmFormId, A184DFRuleElemFormParmFormVer, n181DFRuleElemFormParmElemValor, A181DFRuleElemFormParmElemValor});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormParm");
               if ( (pr_default.getStatus(11) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A114DFFormVer = W114DFFormVer;
               A181DFRuleElemFormParmElemValor = W181DFRuleElemFormParmElemValor;
               // The flag is cleared again after the restore, so it stays false between rows
               // whatever the fetch had set.
               n181DFRuleElemFormParmElemValor = false;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(10);
            }
            pr_default.close(10);
            // Cursor 12 copies the DFFilElemForm rows. Element ids and versions, the filter
            // element ids and versions, and the position are kept as read.
            pr_default.execute(12, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A135DFFilElemFormElemVer = P00NK14_A135DFFilElemFormElemVer[0];
               A133DFFilElemFormElemId = P00NK14_A133DFFilElemFormElemId[0];
               A137DFFilElemFormPos = P00NK14_A137DFFilElemFormPos[0];
               A136DFFilElemFormId = P00NK14_A136DFFilElemFormId[0];
               A56DFElemVer = P00NK14_A56DFElemVer[0];
               A32DFElemId = P00NK14_A32DFElemId[0];
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               W137DFFilElemFormPos = A137DFFilElemFormPos;
               A114DFFormVer = AV10NewDFFormVer;
               /*
                  INSERT RECORD ON TABLE DFFilElemForm

               */
               pr_default.execute(13, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A136DFFilElemFormId, A137DFFilElemFormPos, A133DFFilElemFormElemId, A135DFFilElemFormElemVer});
               pr_default.close(13);
               pr_default.SmartCacheProvider.SetUpdated("DFFilElemForm");
               if ( (pr_default.getStatus(13) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A114DFFormVer = W114DFFormVer;
               A137DFFilElemFormPos = W137DFFilElemFormPos;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(12);
            }
            pr_default.close(12);
            // Cursor 14 copies the DFFormAct rows: name, mode, type, display, program name, class,
            // return-to-caller, GAM check, validation flag and order. Only the form version
            // changes.
            pr_default.execute(14, new Object[] {A113DFFormId, A114DFFormVer});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A115DFFormActOrd = P00NK16_A115DFFormActOrd[0];
               A147DFFormActVal = P00NK16_A147DFFormActVal[0];
               A139DFFormActChkGAM = P00NK16_A139DFFormActChkGAM[0];
               A145DFFormActRetToCall = P00NK16_A145DFFormActRetToCall[0];
               A140DFFormActCls = P00NK16_A140DFFormActCls[0];
               A144DFFormActPrgName = P00NK16_A144DFFormActPrgName[0];
               A141DFFormActDsp = P00NK16_A141DFFormActDsp[0];
               A146DFFormActType = P00NK16_A146DFFormActType[0];
               A142DFFormActMode = P00NK16_A142DFFormActMode[0];
               A143DFFormActName = P00NK16_A143DFFormActName[0];
               W114DFFormVer = A114DFFormVer;
               W114DFFormVer = A114DFFormVer;
               W144DFFormActPrgName = A144DFFormActPrgName;
               A114DFFormVer = AV10NewDFFormVer;
               /*
                  INSERT RECORD ON TABLE DFFormAct

               */
               pr_default.execute(15, new Object[] {A113DFFormId, A114DFFormVer, A143DFFormActName, A142DFFormActMode, A146DFFormActType, A141DFFormActDsp, A144DFFormActPrgName, A140DFFormActCls, A145DFFormActRetToCall, A139DFFormActChkGAM, A147DFFormActVal, A115DFFormActOrd});
               pr_default.close(15);
               pr_default.SmartCacheProvider.SetUpdated("DFFormAct");
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // After this last restore, A114DFFormVer holds the source version again and the
               // procedure fields are back to their source values.
               A114DFFormVer = W114DFFormVer;
               A144DFFormActPrgName = W144DFFormActPrgName;
               A114DFFormVer = W114DFFormVer;
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // Just like cursor 0, only the first form row from cursor 2 is copied. The loop then
            // exits, and one source version produces at most one new form row.
            if (true) break;
         }
         // Cursor 2 stays open while all the child cursors run and is closed only after the copy
         // has finished.
         pr_default.close(2);
         // cleanup is called at the end of ExecutePrivate itself, so the caller does not call it
         // separately after execute.
         cleanup();
      }

      /// <summary>
      /// Releases the provider's cursors, closes the connections only when this instance created
      /// its own context, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // A procedure built with a caller's context leaves its connections open, because other
         // code running in that context may still use them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Prepares every fetch buffer and current-row field and then builds the data store provider,
      /// binding each cursor to its buffers. It must run before the first cursor is executed.
      /// </summary>
      public override void initialize( )
      {
         // Each buffer is a one-element array. A fetch writes the current row into element [0],
         // which ExecutePrivate copies into the matching A field.
         P00NK2_A113DFFormId = new int[1] ;
         P00NK2_A114DFFormVer = new int[1] ;
         P00NK4_A1012DFFormAct = new bool[] {false} ;
         P00NK4_A281DFFormGuid = new System.Guid[] {System.Guid.Empty} ;
         P00NK4_A114DFFormVer = new int[1] ;
         P00NK4_A285DFFormRunDLT = new bool[] {false} ;
         P00NK4_A282DFFormHelpURL = new string[] {""} ;
         P00NK4_A148DFFormPrefix = new string[] {""} ;
         P00NK4_A283DFFormPmtHgh = new int[1] ;
         P00NK4_n283DFFormPmtHgh = new bool[] {false} ;
         P00NK4_A284DFFormPmtWth = new int[1] ;
         P00NK4_n284DFFormPmtWth = new bool[] {false} ;
         P00NK4_A138DFFormName = new string[] {""} ;
         P00NK4_A113DFFormId = new int[1] ;
         // String and Guid row fields start out empty rather than null, so values saved into W
         // fields are never null before the first fetch.
         A281DFFormGuid = System.Guid.Empty;
         A282DFFormHelpURL = "";
         A148DFFormPrefix = "";
         A138DFFormName = "";
         W281DFFormGuid = System.Guid.Empty;
         Gx_emsg = "";
         P00NK6_A113DFFormId = new int[1] ;
         P00NK6_A114DFFormVer = new int[1] ;
         P00NK6_A106DFElemFormMetadata = new string[] {""} ;
         P00NK6_A112DFElemFormShwNbr = new bool[] {false} ;
         P00NK6_A98DFElemFormDateSel = new bool[] {false} ;
         P00NK6_A99DFElemFormHasPmpt = new bool[] {false} ;
         P00NK6_A102DFElemFormIsFlt = new string[] {""} ;
         P00NK6_A97DFElemFormCmpWth = new string[] {""} ;
         P00NK6_A105DFElemFormLblWth = new string[] {""} ;
         P00NK6_A111DFElemFormPrtNumRowSkip = new int[1] ;
         P00NK6_A109DFElemFormPrtAddRows = new bool[] {false} ;
         P00NK6_A110DFElemFormPrtName = new string[] {""} ;
         P00NK6_A104DFElemFormIsVisPrt = new bool[] {false} ;
         P00NK6_A103DFElemFormIsVis = new bool[] {false} ;
         P00NK6_A101DFElemFormIsColap = new bool[] {false} ;
         P00NK6_A95DFElemFormAllowIns = new bool[] {false} ;
         P00NK6_A96DFElemFormAllowUpd = new bool[] {false} ;
         P00NK6_A94DFElemFormAllowDlt = new bool[] {false} ;
         P00NK6_A100DFElemFormInhType = new string[] {""} ;
         P00NK6_A108DFElemFormPos = new int[1] ;
         P00NK6_A107DFElemFormName = new string[] {""} ;
         P00NK6_A56DFElemVer = new int[1] ;
         P00NK6_A32DFElemId = new int[1] ;
         A106DFElemFormMetadata = "";
         A102DFElemFormIsFlt = "";
         A97DFElemFormCmpWth = "";
         A105DFElemFormLblWth = "";
         A110DFElemFormPrtName = "";
         A100DFElemFormInhType = "";
         A107DFElemFormName = "";
         W106DFElemFormMetadata = "";
         P00NK8_A113DFFormId = new int[1] ;
         P00NK8_A114DFFormVer = new int[1] ;
         P00NK8_A167DFRuleElemFormParm = new string[] {""} ;
         P00NK8_A165DFRuleElemFormFnc = new string[] {""} ;
         P00NK8_A166DFRuleElemFormId = new int[1] ;
         P00NK8_A56DFElemVer = new int[1] ;
         P00NK8_A32DFElemId = new int[1] ;
         A167DFRuleElemFormParm = "";
         A165DFRuleElemFormFnc = "";
         W167DFRuleElemFormParm = "";
         P00NK10_A113DFFormId = new int[1] ;
         P00NK10_A114DFFormVer = new int[1] ;
         P00NK10_A174DFRuleElemFormCndPrevElemFrmId = new int[1] ;
         P00NK10_n174DFRuleElemFormCndPrevElemFrmId = new bool[] {false} ;
         P00NK10_A176DFRuleElemFormCndPrevElemVer = new int[1] ;
         P00NK10_n176DFRuleElemFormCndPrevElemVer = new bool[] {false} ;
         P00NK10_A175DFRuleElemFormCndPrevElemId = new int[1] ;
         P00NK10_n175DFRuleElemFormCndPrevElemId = new bool[] {false} ;
         P00NK10_A178DFRuleElemFormCndPrevFormVer = new int[1] ;
         P00NK10_n178DFRuleElemFormCndPrevFormVer = new bool[] {false} ;
         P00NK10_A177DFRuleElemFormCndPrevFormId = new int[1] ;
         P00NK10_n177DFRuleElemFormCndPrevFormId = new bool[] {false} ;
         P00NK10_A179DFRuleElemFormCndPrevOpe = new short[1] ;
         P00NK10_n179DFRuleElemFormCndPrevOpe = new bool[] {false} ;
         P00NK10_A173DFRuleElemFormCndPrev = new int[1] ;
         P00NK10_n173DFRuleElemFormCndPrev = new bool[] {false} ;
         P00NK10_A172DFRuleElemFormCndOpn = new string[] {""} ;
         P00NK10_A171DFRuleElemFormCndOpe = new short[1] ;
         P00NK10_A169DFRuleElemFormCndElemVer = new int[1] ;
         P00NK10_A168DFRuleElemFormCndElemId = new int[1] ;
         P00NK10_A170DFRuleElemFormCndId = new int[1] ;
         P00NK10_A166DFRuleElemFormId = new int[1] ;
         P00NK10_A56DFElemVer = new int[1] ;
         P00NK10_A32DFElemId = new int[1] ;
         A172DFRuleElemFormCndOpn = "";
         W172DFRuleElemFormCndOpn = "";
         P00NK12_A113DFFormId = new int[1] ;
         P00NK12_A114DFFormVer = new int[1] ;
         P00NK12_A181DFRuleElemFormParmElemValor = new string[] {""} ;
         P00NK12_n181DFRuleElemFormParmElemValor = new bool[] {false} ;
         P00NK12_A184DFRuleElemFormParmFormVer = new int[1] ;
         P00NK12_A183DFRuleElemFormParmFormId = new int[1] ;
         P00NK12_A182DFRuleElemFormParmElemVer = new int[1] ;
         P00NK12_n182DFRuleElemFormParmElemVer = new bool[] {false} ;
         P00NK12_A180DFRuleElemFormParmElemId = new int[1] ;
         P00NK12_n180DFRuleElemFormParmElemId = new bool[] {false} ;
         P00NK12_A185DFRuleElemFormParmId = new int[1] ;
         P00NK12_A166DFRuleElemFormId = new int[1] ;
         P00NK12_A56DFElemVer = new int[1] ;
         P00NK12_A32DFElemId = new int[1] ;
         A181DFRuleElemFormParmElemValor = "";
         W181DFRuleElemFormParmElemValor = "";
         P00NK14_A113DFFormId = new int[1] ;
         P00NK14_A114DFFormVer = new int[1] ;
         P00NK14_A135DFFilElemFormElemVer = new int[1] ;
         P00NK14_A133DFFilElemFormElemId = new int[1] ;
         P00NK14_A137DFFilElemFormPos = new short[1] ;
         P00NK14_A136DFFilElemFormId = new int[1] ;
         P00NK14_A56DFElemVer = new int[1] ;
         P00NK14_A32DFElemId = new int[1] ;
         P00NK16_A113DFFormId = new int[1] ;
         P00NK16_A114DFFormVer = new int[1] ;
         P00NK16_A115DFFormActOrd = new int[1] ;
         P00NK16_A147DFFormActVal = new bool[] {false} ;
         P00NK16_A139DFFormActChkGAM = new bool[] {false} ;
         P00NK16_A145DFFormActRetToCall = new bool[] {false} ;
         P00NK16_A140DFFormActCls = new string[] {""} ;
         P00NK16_A144DFFormActPrgName = new string[] {""} ;
         P00NK16_A141DFFormActDsp = new string[] {""} ;
         P00NK16_A146DFFormActType = new string[] {""} ;
         P00NK16_A142DFFormActMode = new string[] {""} ;
         P00NK16_A143DFFormActName = new string[] {""} ;
         A140DFFormActCls = "";
         A144DFFormActPrgName = "";
         A141DFFormActDsp = "";
         A146DFFormActType = "";
         A142DFFormActMode = "";
         A143DFFormActName = "";
         W144DFFormActPrgName = "";
         // The outer array is indexed by cursor number: entry 0 holds cursor 0's buffers, entry 2
         // the P00NK4 buffers used by execute(2, ...), and so on. The empty entries at odd
         // positions belong to the statements that return no columns, and the buffers within each
         // entry follow the column order the cursor fills.
         pr_default = new DataStoreProvider(context, new pwfdfcreatenewversion__default(),
            new Object[][] {
                new Object[] {
               P00NK2_A113DFFormId, P00NK2_A114DFFormVer
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK4_A1012DFFormAct, P00NK4_A281DFFormGuid, P00NK4_A114DFFormVer, P00NK4_A285DFFormRunDLT, P00NK4_A282DFFormHelpURL, P00NK4_A148DFFormPrefix, P00NK4_A283DFFormPmtHgh, P00NK4_n283DFFormPmtHgh, P00NK4_A284DFFormPmtWth, P00NK4_n284DFFormPmtWth,
               P00NK4_A138DFFormName, P00NK4_A113DFFormId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK6_A113DFFormId, P00NK6_A114DFFormVer, P00NK6_A106DFElemFormMetadata, P00NK6_A112DFElemFormShwNbr, P00NK6_A98DFElemFormDateSel, P00NK6_A99DFElemFormHasPmpt, P00NK6_A102DFElemFormIsFlt, P00NK6_A97DFElemFormCmpWth, P00NK6_A105DFElemFormLblWth, P00NK6_A111DFElemFormPrtNumRowSkip,
               P00NK6_A109DFElemFormPrtAddRows, P00NK6_A110DFElemFormPrtName, P00NK6_A104DFElemFormIsVisPrt, P00NK6_A103DFElemFormIsVis, P00NK6_A101DFElemFormIsColap, P00NK6_A95DFElemFormAllowIns, P00NK6_A96DFElemFormAllowUpd, P00NK6_A94DFElemFormAllowDlt, P00NK6_A100DFElemFormInhType, P00NK6_A108DFElemFormPos,
               P00NK6_A107DFElemFormName, P00NK6_A56DFElemVer, P00NK6_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK8_A113DFFormId, P00NK8_A114DFFormVer, P00NK8_A167DFRuleElemFormParm, P00NK8_A165DFRuleElemFormFnc, P00NK8_A166DFRuleElemFormId, P00NK8_A56DFElemVer, P00NK8_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK10_A113DFFormId, P00NK10_A114DFFormVer, P00NK10_A174DFRuleElemFormCndPrevElemFrmId, P00NK10_n174DFRuleElemFormCndPrevElemFrmId, P00NK10_A176DFRuleElemFormCndPrevElemVer, P00NK10_n176DFRuleElemFormCndPrevElemVer, P00NK10_A175DFRuleElemFormCndPrevElemId, P00NK10_n175DFRuleElemFormCndPrevElemId, P00NK10_A178DFRuleElemFormCndPrevFormVer, P00NK10_n178DFRuleElemFormCndPrevFormVer,
               P00NK10_A177DFRuleElemFormCndPrevFormId, P00NK10_n177DFRuleElemFormCndPrevFormId, P00NK10_A179DFRuleElemFormCndPrevOpe, P00NK10_n179DFRuleElemFormCndPrevOpe, P00NK10_A173DFRuleElemFormCndPrev, P00NK10_n173DFRuleElemFormCndPrev, P00NK10_A172DFRuleElemFormCndOpn, P00NK10_A171DFRuleElemFormCndOpe, P00NK10_A169DFRuleElemFormCndElemVer, P00NK10_A168DFRuleElemFormCndElemId,
               P00NK10_A170DFRuleElemFormCndId, P00NK10_A166DFRuleElemFormId, P00NK10_A56DFElemVer, P00NK10_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK12_A113DFFormId, P00NK12_A114DFFormVer, P00NK12_A181DFRuleElemFormParmElemValor, P00NK12_n181DFRuleElemFormParmElemValor, P00NK12_A184DFRuleElemFormParmFormVer, P00NK12_A183DFRuleElemFormParmFormId, P00NK12_A182DFRuleElemFormParmElemVer, P00NK12_n182DFRuleElemFormParmElemVer, P00NK12_A180DFRuleElemFormParmElemId, P00NK12_n180DFRuleElemFormParmElemId,
               P00NK12_A185DFRuleElemFormParmId, P00NK12_A166DFRuleElemFormId, P00NK12_A56DFElemVer, P00NK12_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK14_A113DFFormId, P00NK14_A114DFFormVer, P00NK14_A135DFFilElemFormElemVer, P00NK14_A133DFFilElemFormElemId, P00NK14_A137DFFilElemFormPos, P00NK14_A136DFFilElemFormId, P00NK14_A56DFElemVer, P00NK14_A32DFElemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00NK16_A113DFFormId, P00NK16_A114DFFormVer, P00NK16_A115DFFormActOrd, P00NK16_A147DFFormActVal, P00NK16_A139DFFormActChkGAM, P00NK16_A145DFFormActRetToCall, P00NK16_A140DFFormActCls, P00NK16_A144DFFormActPrgName, P00NK16_A141DFFormActDsp, P00NK16_A146DFFormActType,
               P00NK16_A142DFFormActMode, P00NK16_A143DFFormActName
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Each A field holds the current value of one column. It is filled from a fetch buffer and
      /// passed to the insert statements.
      /// </summary>
      private short A179DFRuleElemFormCndPrevOpe ;
      private short A171DFRuleElemFormCndOpe ;
      private short A137DFFilElemFormPos ;
      private short W137DFFilElemFormPos ;
      /// <summary>
      /// Form id given by the caller. It is used to open cursors 0, 1 and 2.
      /// </summary>
      private int AV8DFFormId ;
      /// <summary>
      /// Source version given by the caller. It is used only to select the form row in cursor 2.
      /// </summary>
      private int AV9DFFormVer ;
      /// <summary>
      /// Computed version for the copies. It stays 0 when cursor 0 returns no row.
      /// </summary>
      private int AV10NewDFFormVer ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A283DFFormPmtHgh ;
      private int A284DFFormPmtWth ;
      /// <summary>
      /// Save slot for the source version during each insert. The form-level and child-level steps
      /// all go back to it so the cursors opened afterwards still use the source version.
      /// </summary>
      private int W114DFFormVer ;
      private int GX_INS177 ;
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
      private string A138DFFormName ;
      /// <summary>
      /// Message that goes with context.Gx_err: the GXM_noupdate text after an insert reported
      /// status 1, and empty after any other status.
      /// </summary>
      private string Gx_emsg ;
      private string A102DFElemFormIsFlt ;
      private string A97DFElemFormCmpWth ;
      private string A105DFElemFormLblWth ;
      private string A110DFElemFormPrtName ;
      private string A100DFElemFormInhType ;
      private string A107DFElemFormName ;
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
      private bool A1012DFFormAct ;
      private bool A285DFFormRunDLT ;
      /// <summary>
      /// n fields are null indicators for the matching A columns. They are filled from fetch
      /// buffers and passed into the inserts just before their values.
      /// </summary>
      private bool n283DFFormPmtHgh ;
      private bool n284DFFormPmtWth ;
      private bool W1012DFFormAct ;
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
      private string A148DFFormPrefix ;
      private string A106DFElemFormMetadata ;
      private string W106DFElemFormMetadata ;
      private string A144DFFormActPrgName ;
      private string W144DFFormActPrgName ;
      private System.Guid A281DFFormGuid ;
      private System.Guid W281DFFormGuid ;
      /// <summary>
      /// The GAM and workflow stores looked up by the constructors. The cursors themselves run
      /// through pr_default.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The provider running all cursors and statements. It is created in initialize and its
      /// cursors are released in cleanup.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. Only the version in element [0] is used, to compute the new
      /// number.
      /// </summary>
      private int[] P00NK2_A113DFFormId ;
      private int[] P00NK2_A114DFFormVer ;
      /// <summary>
      /// Fetch buffers for the form row read by cursor 2. The n arrays mark whether the prompt
      /// height and width were null.
      /// </summary>
      private bool[] P00NK4_A1012DFFormAct ;
      private System.Guid[] P00NK4_A281DFFormGuid ;
      private int[] P00NK4_A114DFFormVer ;
      private bool[] P00NK4_A285DFFormRunDLT ;
      private string[] P00NK4_A282DFFormHelpURL ;
      private string[] P00NK4_A148DFFormPrefix ;
      private int[] P00NK4_A283DFFormPmtHgh ;
      private bool[] P00NK4_n283DFFormPmtHgh ;
      private int[] P00NK4_A284DFFormPmtWth ;
      private bool[] P00NK4_n284DFFormPmtWth ;
      private string[] P00NK4_A138DFFormName ;
      private int[] P00NK4_A113DFFormId ;
      /// <summary>
      /// Fetch buffers for the element rows from cursor 4. The form id and version arrays are bound
      /// but not read back, because A113DFFormId and A114DFFormVer come from the form row.
      /// </summary>
      private int[] P00NK6_A113DFFormId ;
      private int[] P00NK6_A114DFFormVer ;
      private string[] P00NK6_A106DFElemFormMetadata ;
      private bool[] P00NK6_A112DFElemFormShwNbr ;
      private bool[] P00NK6_A98DFElemFormDateSel ;
      private bool[] P00NK6_A99DFElemFormHasPmpt ;
      private string[] P00NK6_A102DFElemFormIsFlt ;
      private string[] P00NK6_A97DFElemFormCmpWth ;
      private string[] P00NK6_A105DFElemFormLblWth ;
      private int[] P00NK6_A111DFElemFormPrtNumRowSkip ;
      private bool[] P00NK6_A109DFElemFormPrtAddRows ;
      private string[] P00NK6_A110DFElemFormPrtName ;
      private bool[] P00NK6_A104DFElemFormIsVisPrt ;
      private bool[] P00NK6_A103DFElemFormIsVis ;
      private bool[] P00NK6_A101DFElemFormIsColap ;
      private bool[] P00NK6_A95DFElemFormAllowIns ;
      private bool[] P00NK6_A96DFElemFormAllowUpd ;
      private bool[] P00NK6_A94DFElemFormAllowDlt ;
      private string[] P00NK6_A100DFElemFormInhType ;
      private int[] P00NK6_A108DFElemFormPos ;
      private string[] P00NK6_A107DFElemFormName ;
      private int[] P00NK6_A56DFElemVer ;
      private int[] P00NK6_A32DFElemId ;
      /// <summary>
      /// Fetch buffers for cursors 6, 8, 10, 12 and 14, grouped by prefix in the same order as
      /// those cursors run.
      /// </summary>
      private int[] P00NK8_A113DFFormId ;
      private int[] P00NK8_A114DFFormVer ;
      private string[] P00NK8_A167DFRuleElemFormParm ;
      private string[] P00NK8_A165DFRuleElemFormFnc ;
      private int[] P00NK8_A166DFRuleElemFormId ;
      private int[] P00NK8_A56DFElemVer ;
      private int[] P00NK8_A32DFElemId ;
      private int[] P00NK10_A113DFFormId ;
      private int[] P00NK10_A114DFFormVer ;
      private int[] P00NK10_A174DFRuleElemFormCndPrevElemFrmId ;
      private bool[] P00NK10_n174DFRuleElemFormCndPrevElemFrmId ;
      private int[] P00NK10_A176DFRuleElemFormCndPrevElemVer ;
      private bool[] P00NK10_n176DFRuleElemFormCndPrevElemVer ;
      private int[] P00NK10_A175DFRuleElemFormCndPrevElemId ;
      private bool[] P00NK10_n175DFRuleElemFormCndPrevElemId ;
      private int[] P00NK10_A178DFRuleElemFormCndPrevFormVer ;
      private bool[] P00NK10_n178DFRuleElemFormCndPrevFormVer ;
      private int[] P00NK10_A177DFRuleElemFormCndPrevFormId ;
      private bool[] P00NK10_n177DFRuleElemFormCndPrevFormId ;
      private short[] P00NK10_A179DFRuleElemFormCndPrevOpe ;
      private bool[] P00NK10_n179DFRuleElemFormCndPrevOpe ;
      private int[] P00NK10_A173DFRuleElemFormCndPrev ;
      private bool[] P00NK10_n173DFRuleElemFormCndPrev ;
      private string[] P00NK10_A172DFRuleElemFormCndOpn ;
      private short[] P00NK10_A171DFRuleElemFormCndOpe ;
      private int[] P00NK10_A169DFRuleElemFormCndElemVer ;
      private int[] P00NK10_A168DFRuleElemFormCndElemId ;
      private int[] P00NK10_A170DFRuleElemFormCndId ;
      private int[] P00NK10_A166DFRuleElemFormId ;
      private int[] P00NK10_A56DFElemVer ;
      private int[] P00NK10_A32DFElemId ;
      private int[] P00NK12_A113DFFormId ;
      private int[] P00NK12_A114DFFormVer ;
      private string[] P00NK12_A181DFRuleElemFormParmElemValor ;
      private bool[] P00NK12_n181DFRuleElemFormParmElemValor ;
      private int[] P00NK12_A184DFRuleElemFormParmFormVer ;
      private int[] P00NK12_A183DFRuleElemFormParmFormId ;
      private int[] P00NK12_A182DFRuleElemFormParmElemVer ;
      private bool[] P00NK12_n182DFRuleElemFormParmElemVer ;
      private int[] P00NK12_A180DFRuleElemFormParmElemId ;
      private bool[] P00NK12_n180DFRuleElemFormParmElemId ;
      private int[] P00NK12_A185DFRuleElemFormParmId ;
      private int[] P00NK12_A166DFRuleElemFormId ;
      private int[] P00NK12_A56DFElemVer ;
      private int[] P00NK12_A32DFElemId ;
      private int[] P00NK14_A113DFFormId ;
      private int[] P00NK14_A114DFFormVer ;
      private int[] P00NK14_A135DFFilElemFormElemVer ;
      private int[] P00NK14_A133DFFilElemFormElemId ;
      private short[] P00NK14_A137DFFilElemFormPos ;
      private int[] P00NK14_A136DFFilElemFormId ;
      private int[] P00NK14_A56DFElemVer ;
      private int[] P00NK14_A32DFElemId ;
      private int[] P00NK16_A113DFFormId ;
      private int[] P00NK16_A114DFFormVer ;
      private int[] P00NK16_A115DFFormActOrd ;
      private bool[] P00NK16_A147DFFormActVal ;
      private bool[] P00NK16_A139DFFormActChkGAM ;
      private bool[] P00NK16_A145DFFormActRetToCall ;
      private string[] P00NK16_A140DFFormActCls ;
      private string[] P00NK16_A144DFFormActPrgName ;
      private string[] P00NK16_A141DFFormActDsp ;
      private string[] P00NK16_A146DFFormActType ;
      private string[] P00NK16_A142DFFormActMode ;
      private string[] P00NK16_A143DFFormActName ;
      /// <summary>
      /// Out target that executeUdp uses when calling execute. Its value is not read back;
      /// executeUdp returns AV10NewDFFormVer.
      /// </summary>
      private int aP2_NewDFFormVer ;
      /// <summary>
      /// Static caches for the config properties. They are shared by every instance and filled on
      /// first access.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
