/*
 * Saves one dynamic form element along with its filter links, rules (each with conditions and
 * parameters) and restriction values, then reloads the saved element as a dynamic property for the
 * caller. execute and executeUdp copy their inputs into fields, call initialize to build the
 * cursor providers, and run executePrivate on the calling thread; executeSubmit does the same on a
 * new instance on a thread pool thread. executePrivate first saves the element itself through
 * dynformsdtdfelemsaveproc. Only if that reports no failure does it run cursors 0 to 9 on
 * pr_default for the child rows, flagging each table it touches in the smart cache. It then
 * commits both stores, or rolls both back, and always ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
namespace GXflow.Programs {
   /// <summary>
   /// Every input, loop counter and column value lives in an instance field, so an instance carries
   /// the state of one call at a time; executeSubmit builds a separate instance before it runs in
   /// the background.
   /// </summary>
   public class dynformsavedynamicproperty : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and loads the data stores. IsMain is
      /// true, so cleanup will close this context's connections.
      /// </summary>
      public dynformsavedynamicproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so its transaction and connections are shared.
      /// IsMain is false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public dynformsavedynamicproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The output property and message collection are allocated fresh on each
      /// call before initialize, and they are handed back only after executePrivate returns, so the
      /// caller sees the reloaded property.
      /// </summary>
      public void execute( string aP0_TrnMode ,
                           string aP1_DFElemFormName ,
                           bool aP2_NuevaVersion ,
                           int aP3_FormuId ,
                           int aP4_FormuVer ,
                           SdtDynFormDFElem aP5_ElementoFormulario ,
                           GXBaseCollection<SdtDynFormFilterElementForm> aP6_FiltroElementoFormularioCollection ,
                           GXBaseCollection<SdtDynFormElementRule> aP7_ElementoReglaCollection ,
                           GXBaseCollection<SdtDynFormRestrictionElementForm> aP8_ElementoRestriccionCollection ,
                           string aP9_CurrentActionParentPropertyId ,
                           out SdtDynProperty aP10_dynProperty ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP11_Messages )
      {
         this.AV31TrnMode = aP0_TrnMode;
         this.AV8DFElemFormName = aP1_DFElemFormName;
         this.AV36NuevaVersion = aP2_NuevaVersion;
         this.AV24FormuId = aP3_FormuId;
         this.AV26FormuVer = aP4_FormuVer;
         this.AV12ElementoFormulario = aP5_ElementoFormulario;
         this.AV23FiltroElementoFormularioCollection = aP6_FiltroElementoFormularioCollection;
         this.AV15ElementoReglaCollection = aP7_ElementoReglaCollection;
         this.AV19ElementoRestriccionCollection = aP8_ElementoRestriccionCollection;
         this.AV32CurrentActionParentPropertyId = aP9_CurrentActionParentPropertyId;
         this.AV11dynProperty = new SdtDynProperty(context) ;
         this.AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Messages.Message", "GeneXus") ;
         // initialize must run before executePrivate because it creates pr_default and pr_gam,
         // which every cursor call and the commit or rollback rely on.
         initialize();
         executePrivate();
         aP10_dynProperty=this.AV11dynProperty;
         aP11_Messages=this.AV29Messages;
      }

      /// <summary>
      /// Same flow as execute, but the message collection is returned as the result instead of
      /// through an out parameter.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_TrnMode ,
                                                                             string aP1_DFElemFormName ,
                                                                             bool aP2_NuevaVersion ,
                                                                             int aP3_FormuId ,
                                                                             int aP4_FormuVer ,
                                                                             SdtDynFormDFElem aP5_ElementoFormulario ,
                                                                             GXBaseCollection<SdtDynFormFilterElementForm> aP6_FiltroElementoFormularioCollection ,
                                                                             GXBaseCollection<SdtDynFormElementRule> aP7_ElementoReglaCollection ,
                                                                             GXBaseCollection<SdtDynFormRestrictionElementForm> aP8_ElementoRestriccionCollection ,
                                                                             string aP9_CurrentActionParentPropertyId ,
                                                                             out SdtDynProperty aP10_dynProperty )
      {
         this.AV31TrnMode = aP0_TrnMode;
         this.AV8DFElemFormName = aP1_DFElemFormName;
         this.AV36NuevaVersion = aP2_NuevaVersion;
         this.AV24FormuId = aP3_FormuId;
         this.AV26FormuVer = aP4_FormuVer;
         this.AV12ElementoFormulario = aP5_ElementoFormulario;
         this.AV23FiltroElementoFormularioCollection = aP6_FiltroElementoFormularioCollection;
         this.AV15ElementoReglaCollection = aP7_ElementoReglaCollection;
         this.AV19ElementoRestriccionCollection = aP8_ElementoRestriccionCollection;
         this.AV32CurrentActionParentPropertyId = aP9_CurrentActionParentPropertyId;
         this.AV11dynProperty = new SdtDynProperty(context) ;
         this.AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Messages.Message", "GeneXus") ;
         initialize();
         executePrivate();
         aP10_dynProperty=this.AV11dynProperty;
         aP11_Messages=this.AV29Messages;
         return AV29Messages ;
      }

      /// <summary>
      /// Asynchronous variant: the work runs on a thread pool thread against a new instance, and
      /// the call returns without waiting for the save to finish.
      /// </summary>
      public void executeSubmit( string aP0_TrnMode ,
                                 string aP1_DFElemFormName ,
                                 bool aP2_NuevaVersion ,
                                 int aP3_FormuId ,
                                 int aP4_FormuVer ,
                                 SdtDynFormDFElem aP5_ElementoFormulario ,
                                 GXBaseCollection<SdtDynFormFilterElementForm> aP6_FiltroElementoFormularioCollection ,
                                 GXBaseCollection<SdtDynFormElementRule> aP7_ElementoReglaCollection ,
                                 GXBaseCollection<SdtDynFormRestrictionElementForm> aP8_ElementoRestriccionCollection ,
                                 string aP9_CurrentActionParentPropertyId ,
                                 out SdtDynProperty aP10_dynProperty ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP11_Messages )
      {
         dynformsavedynamicproperty objdynformsavedynamicproperty;
         // The parameterless constructor gives the background instance its own context, with
         // IsMain true, so it closes its own connections when done.
         objdynformsavedynamicproperty = new dynformsavedynamicproperty();
         objdynformsavedynamicproperty.AV31TrnMode = aP0_TrnMode;
         objdynformsavedynamicproperty.AV8DFElemFormName = aP1_DFElemFormName;
         objdynformsavedynamicproperty.AV36NuevaVersion = aP2_NuevaVersion;
         objdynformsavedynamicproperty.AV24FormuId = aP3_FormuId;
         objdynformsavedynamicproperty.AV26FormuVer = aP4_FormuVer;
         objdynformsavedynamicproperty.AV12ElementoFormulario = aP5_ElementoFormulario;
         objdynformsavedynamicproperty.AV23FiltroElementoFormularioCollection = aP6_FiltroElementoFormularioCollection;
         objdynformsavedynamicproperty.AV15ElementoReglaCollection = aP7_ElementoReglaCollection;
         objdynformsavedynamicproperty.AV19ElementoRestriccionCollection = aP8_ElementoRestriccionCollection;
         objdynformsavedynamicproperty.AV32CurrentActionParentPropertyId = aP9_CurrentActionParentPropertyId;
         objdynformsavedynamicproperty.AV11dynProperty = new SdtDynProperty(context) ;
         objdynformsavedynamicproperty.AV29Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Messages.Message", "GeneXus") ;
         // Copies the submit configuration from the caller's context into the new instance's
         // context before initialize builds providers on it.
         objdynformsavedynamicproperty.context.SetSubmitInitialConfig(context);
         objdynformsavedynamicproperty.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the submitting
         // thread's culture; the instance itself travels as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformsavedynamicproperty);
         aP10_dynProperty=this.AV11dynProperty;
         aP11_Messages=this.AV29Messages;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state, writes any exception to the event
      /// log, and rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformsavedynamicproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Performs the save in a fixed order: element, filter links, rules with conditions and
      /// parameters, restrictions, then commit and reload. The failure flag from the element save
      /// gates every child write.
      /// </summary>
      void executePrivate( )
      {
         // Reports the parent property id as a status message before resolving it.
         context.StatusMessage( context.GetMessage( "&CurrentActionParentPropertyId ", "") + AV32CurrentActionParentPropertyId);
         // Turns the parent property id into the numeric id and version that are passed to the
         // final reload.
         new dynformgetelementidfromdynid(context ).execute(  AV32CurrentActionParentPropertyId, out  AV33CurrentActionParentId, out  AV34CurrentActionParentVersion) ;
         // In insert mode the element is saved first, and the id and version are read afterwards
         // because the save procedure can set them on AV12ElementoFormulario through the ref
         // parameter.
         if ( StringUtil.StrCmp(AV31TrnMode, "INS") == 0 )
         {
            // GXt_boolean1 carries the save procedure's out result back into
            // AV13ElementoFormularioFail.
            GXt_boolean1 = AV13ElementoFormularioFail;
            new dynformsdtdfelemsaveproc(context ).execute(  AV31TrnMode,  AV24FormuId,  AV26FormuVer,  AV36NuevaVersion, ref  AV12ElementoFormulario,  AV32CurrentActionParentPropertyId, out  GXt_boolean1) ;
            AV13ElementoFormularioFail = GXt_boolean1;
            AV9DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
            AV10DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
         }
         // In update mode the id and version are read from the element before it is saved. For any
         // mode other than INS or UPD, the element save is skipped and the failure flag keeps its
         // previous value.
         if ( StringUtil.StrCmp(AV31TrnMode, "UPD") == 0 )
         {
            AV9DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
            AV10DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
            GXt_boolean1 = AV13ElementoFormularioFail;
            new dynformsdtdfelemsaveproc(context ).execute(  AV31TrnMode,  AV24FormuId,  AV26FormuVer,  AV36NuevaVersion, ref  AV12ElementoFormulario,  AV32CurrentActionParentPropertyId, out  GXt_boolean1) ;
            AV13ElementoFormularioFail = GXt_boolean1;
         }
         // All child writes happen only when the element save did not fail; otherwise both stores
         // are rolled back and nothing below runs.
         if ( ! AV13ElementoFormularioFail )
         {
            // Reports the incoming rule collection as XML through the status message.
            context.StatusMessage( AV15ElementoReglaCollection.ToXml(false, true, "DynFormElementRuleCollection", "DynForm"));
            // Cursor 0 is keyed only by form and element, with no filter id, and runs before any
            // filter row is written.
            pr_default.execute(0, new Object[] {AV24FormuId, AV26FormuVer, AV12ElementoFormulario.gxTpr_Dfelemid, AV12ElementoFormulario.gxTpr_Dfelemver});
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("DFFilElemForm") ;
            // Filter positions count down, so the first item in the collection gets the highest
            // position. For example, with 3 filters the positions are 3, 2 and 1.
            AV27i = (short)(AV23FiltroElementoFormularioCollection.Count);
            // AV46GXV1 is the 1-based index into the collection, separate from the descending
            // position in AV27i.
            AV46GXV1 = 1;
            while ( AV46GXV1 <= AV23FiltroElementoFormularioCollection.Count )
            {
               AV22FiltroElementoFormulario = ((SdtDynFormFilterElementForm)AV23FiltroElementoFormularioCollection.Item(AV46GXV1));
               A113DFFormId = AV24FormuId;
               A114DFFormVer = AV26FormuVer;
               A32DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
               A56DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
               // A filter with id 0 is new and gets its next id from dynformgetnextid, scoped to
               // this element; otherwise its existing id is reused.
               if ( 0 == AV22FiltroElementoFormulario.gxTpr_Filtroelementoid )
               {
                  // GXt_int2 is an out parameter, so the value assigned just before the call is
                  // overwritten.
                  GXt_int2 = A136DFFilElemFormId;
                  new dynformgetnextid(context ).execute( "FiltroElementoFormulario",  AV12ElementoFormulario.gxTpr_Dfelemid, out  GXt_int2) ;
                  A136DFFilElemFormId = GXt_int2;
               }
               else
               {
                  A136DFFilElemFormId = AV22FiltroElementoFormulario.gxTpr_Filtroelementoid;
               }
               A137DFFilElemFormPos = (short)(AV27i);
               A133DFFilElemFormElemId = AV22FiltroElementoFormulario.gxTpr_Filtroelementoelementoid;
               A135DFFilElemFormElemVer = AV22FiltroElementoFormulario.gxTpr_Filtroelementoelementover;
               // Cursor 1 writes one filter row keyed by form, element and filter id, carrying the
               // position and the referenced element id and version.
               pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A136DFFilElemFormId, A137DFFilElemFormPos, A133DFFilElemFormElemId, A135DFFilElemFormElemVer});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("DFFilElemForm") ;
               // A status of 1 on the cursor sets Gx_err and the no-update message. The next
               // successful row resets both, so after the loop they reflect only the last row
               // written.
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
               --AV27i;
               AV46GXV1 = (int)(AV46GXV1+1);
            }
            // Cursors 2, 3 and 4 are keyed by form and element and run on the condition, parameter
            // and rule tables, in that order, before any rule row is written.
            pr_default.execute(2, new Object[] {AV24FormuId, AV26FormuVer, AV12ElementoFormulario.gxTpr_Dfelemid, AV12ElementoFormulario.gxTpr_Dfelemver});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
            pr_default.execute(3, new Object[] {AV24FormuId, AV26FormuVer, AV12ElementoFormulario.gxTpr_Dfelemid, AV12ElementoFormulario.gxTpr_Dfelemver});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemFormParm") ;
            pr_default.execute(4, new Object[] {AV24FormuId, AV26FormuVer, AV12ElementoFormulario.gxTpr_Dfelemid, AV12ElementoFormulario.gxTpr_Dfelemver});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
            // AV27i is reused here as a 1-based rule counter. This counter, not the rule's own id,
            // becomes the rule key in the table and links that rule's conditions and parameters.
            AV27i = 1;
            AV50GXV2 = 1;
            while ( AV50GXV2 <= AV15ElementoReglaCollection.Count )
            {
               AV14ElementoRegla = ((SdtDynFormElementRule)AV15ElementoReglaCollection.Item(AV50GXV2));
               A113DFFormId = AV24FormuId;
               A114DFFormVer = AV26FormuVer;
               A32DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
               A56DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
               // A rule with id 0 gets a new id written back onto the rule object in the caller's
               // collection. That id is not used in any of the rows written below.
               if ( 0 == AV14ElementoRegla.gxTpr_Elementoruleid )
               {
                  GXt_int2 = 0;
                  new dynformgetnextid(context ).execute( "ElementoRuleId",  AV12ElementoFormulario.gxTpr_Dfelemid, out  GXt_int2) ;
                  AV14ElementoRegla.gxTpr_Elementoruleid = GXt_int2;
               }
               A166DFRuleElemFormId = AV27i;
               A165DFRuleElemFormFnc = AV14ElementoRegla.gxTpr_Elementorulefuncion;
               A167DFRuleElemFormParm = AV14ElementoRegla.gxTpr_Elementoruleparametro;
               // Cursor 5 writes the rule row keyed by form, element and rule counter, with its
               // function and parameter text.
               pr_default.execute(5, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A165DFRuleElemFormFnc, A167DFRuleElemFormParm});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // AV28j numbers the conditions of the current rule from 1. It is reset before the
               // parameter loop, so conditions and parameters each start at 1.
               AV28j = 1;
               AV51GXV3 = 1;
               while ( AV51GXV3 <= AV14ElementoRegla.gxTpr_Condicion.Count )
               {
                  AV16ElementoReglaCondicion = ((SdtDynFormElementRule_Condicion)AV14ElementoRegla.gxTpr_Condicion.Item(AV51GXV3));
                  A113DFFormId = AV24FormuId;
                  A114DFFormVer = AV26FormuVer;
                  A32DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
                  A56DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
                  A166DFRuleElemFormId = AV27i;
                  A170DFRuleElemFormCndId = AV28j;
                  A168DFRuleElemFormCndElemId = AV16ElementoReglaCondicion.gxTpr_Elementorulecondicionelementoid;
                  A169DFRuleElemFormCndElemVer = AV16ElementoReglaCondicion.gxTpr_Elementorulecondicionelementover;
                  A171DFRuleElemFormCndOpe = AV16ElementoReglaCondicion.gxTpr_Elementorulecondicionoperador;
                  A172DFRuleElemFormCndOpn = AV16ElementoReglaCondicion.gxTpr_Elementorulecondicionoperando;
                  // The first condition of a rule has no predecessor, so every previous-condition
                  // column is zeroed and flagged null.
                  if ( AV28j == 1 )
                  {
                     A177DFRuleElemFormCndPrevFormId = 0;
                     n177DFRuleElemFormCndPrevFormId = true;
                     A178DFRuleElemFormCndPrevFormVer = 0;
                     n178DFRuleElemFormCndPrevFormVer = true;
                     A175DFRuleElemFormCndPrevElemId = 0;
                     n175DFRuleElemFormCndPrevElemId = true;
                     A176DFRuleElemFormCndPrevElemVer = 0;
                     n176DFRuleElemFormCndPrevElemVer = true;
                     A174DFRuleElemFormCndPrevElemFrmId = 0;
                     n174DFRuleElemFormCndPrevElemFrmId = true;
                     A173DFRuleElemFormCndPrev = 0;
                     n173DFRuleElemFormCndPrev = true;
                  }
                  else
                  {
                     // Every later condition points to the previous condition of the same rule, on
                     // the same form and element. For example, for j=3 the previous-condition
                     // column is 2 and the rule column is the current AV27i.
                     A177DFRuleElemFormCndPrevFormId = AV24FormuId;
                     n177DFRuleElemFormCndPrevFormId = false;
                     A178DFRuleElemFormCndPrevFormVer = AV26FormuVer;
                     n178DFRuleElemFormCndPrevFormVer = false;
                     A175DFRuleElemFormCndPrevElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
                     n175DFRuleElemFormCndPrevElemId = false;
                     A176DFRuleElemFormCndPrevElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
                     n176DFRuleElemFormCndPrevElemVer = false;
                     A174DFRuleElemFormCndPrevElemFrmId = AV27i;
                     n174DFRuleElemFormCndPrevElemFrmId = false;
                     A173DFRuleElemFormCndPrev = AV28j-1;
                     n173DFRuleElemFormCndPrev = false;
                  }
                  // The link operator to the previous condition is always written as non-null,
                  // even for the first condition.
                  A179DFRuleElemFormCndPrevOpe = AV16ElementoReglaCondicion.gxTpr_Elementorulecondicionanteriorvinculo;
                  n179DFRuleElemFormCndPrevOpe = false;
                  // The n-prefixed flags are passed before their values so the cursor can store
                  // null where a flag is true.
                  pr_default.execute(6, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId, A168DFRuleElemFormCndElemId, A169DFRuleElemFormCndElemVer, A171DFRuleElemFormCndOpe, A172DFRuleElemFormCndOpn, n173DFRuleElemFormCndPrev, A173DFRuleElemFormCndPrev, n179DFRuleElemFormCndPrevOpe, A179DFRuleElemFormCndPrevOpe, n177DFRuleElemFormCndPrevFormId, A177DFRuleElemFormCndPrevFormId, n178DFRuleElemFormCndPrevFormVer, A178DFRuleElemFormCndPrevFormVer, n175DFRuleElemFormCndPrevElemId, A175DFRuleElemFormCndPrevElemId, n176DFRuleElemFormCndPrevElemVer, A176DFRuleElemFormCndPrevElemVer, n174DFRuleElemFormCndPrevElemFrmId, A174DFRuleElemFormCndPrevElemFrmId});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV28j = (short)(AV28j+1);
                  AV51GXV3 = (int)(AV51GXV3+1);
               }
               // Parameters are numbered from 1 within the rule, using the same AV28j counter
               // reset to 1.
               AV28j = 1;
               AV52GXV4 = 1;
               while ( AV52GXV4 <= AV14ElementoRegla.gxTpr_Parametro.Count )
               {
                  AV17ElementoReglaParametro = ((SdtDynFormElementRule_Parametro)AV14ElementoRegla.gxTpr_Parametro.Item(AV52GXV4));
                  A113DFFormId = AV24FormuId;
                  A114DFFormVer = AV26FormuVer;
                  A32DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
                  A56DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
                  A166DFRuleElemFormId = AV27i;
                  A185DFRuleElemFormParmId = AV28j;
                  // When AV24FormuId is 0, A183DFRuleElemFormParmFormId keeps whatever it held
                  // before. AV24FormuId does not change inside the loop, so the field is either
                  // set on every parameter or on none; the same holds for the form version below.
                  if ( AV24FormuId == 0 )
                  {
                  }
                  else
                  {
                     A183DFRuleElemFormParmFormId = AV24FormuId;
                  }
                  if ( AV26FormuVer == 0 )
                  {
                  }
                  else
                  {
                     A184DFRuleElemFormParmFormVer = AV26FormuVer;
                  }
                  // A referenced element id or version of 0 is stored as null rather than 0.
                  if ( AV17ElementoReglaParametro.gxTpr_Elementruleparametroelementoid == 0 )
                  {
                     A180DFRuleElemFormParmElemId = 0;
                     n180DFRuleElemFormParmElemId = true;
                  }
                  else
                  {
                     A180DFRuleElemFormParmElemId = AV17ElementoReglaParametro.gxTpr_Elementruleparametroelementoid;
                     n180DFRuleElemFormParmElemId = false;
                  }
                  if ( AV17ElementoReglaParametro.gxTpr_Elementruleparametroelementover == 0 )
                  {
                     A182DFRuleElemFormParmElemVer = 0;
                     n182DFRuleElemFormParmElemVer = true;
                  }
                  else
                  {
                     A182DFRuleElemFormParmElemVer = AV17ElementoReglaParametro.gxTpr_Elementruleparametroelementover;
                     n182DFRuleElemFormParmElemVer = false;
                  }
                  // The parameter value is always written as non-null, including an empty string.
                  A181DFRuleElemFormParmElemValor = AV17ElementoReglaParametro.gxTpr_Elementruleparametrovalor;
                  n181DFRuleElemFormParmElemValor = false;
                  // Cursor 7 writes one parameter row keyed by form, element, rule counter and
                  // parameter counter.
                  pr_default.execute(7, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A185DFRuleElemFormParmId, n180DFRuleElemFormParmElemId, A180DFRuleElemFormParmElemId, n182DFRuleElemFormParmElemVer, A182DFRuleElemFormParmElemVer, A183DFRuleElemFormParmFormId, A184DFRuleElemFormParmFormVer, n181DFRuleElemFormParmElemValor, A181DFRuleElemFormParmElemValor});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("DFRuleElemFormParm") ;
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV28j = (short)(AV28j+1);
                  AV52GXV4 = (int)(AV52GXV4+1);
               }
               AV27i = (short)(AV27i+1);
               AV50GXV2 = (int)(AV50GXV2+1);
            }
            // Cursor 8 is keyed by element id and version only, not by form, and runs before the
            // restriction rows are written.
            pr_default.execute(8, new Object[] {AV12ElementoFormulario.gxTpr_Dfelemid, AV12ElementoFormulario.gxTpr_Dfelemver});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("DFElemRst") ;
            AV54GXV5 = 1;
            while ( AV54GXV5 <= AV19ElementoRestriccionCollection.Count )
            {
               AV18ElementoRestriccion = ((SdtDynFormRestrictionElementForm)AV19ElementoRestriccionCollection.Item(AV54GXV5));
               A32DFElemId = AV12ElementoFormulario.gxTpr_Dfelemid;
               A56DFElemVer = AV12ElementoFormulario.gxTpr_Dfelemver;
               // A restriction with id 0 gets a new id from dynformgetnextid, and the id is stored
               // back on the caller's restriction object before its row is written.
               if ( 0 == AV18ElementoRestriccion.gxTpr_Dynformelementrestrictionid )
               {
                  GXt_int2 = 0;
                  new dynformgetnextid(context ).execute( "DynFormElementRestrictionId",  AV12ElementoFormulario.gxTpr_Dfelemid, out  GXt_int2) ;
                  AV18ElementoRestriccion.gxTpr_Dynformelementrestrictionid = GXt_int2;
               }
               A87DFElemRstId = AV18ElementoRestriccion.gxTpr_Dynformelementrestrictionid;
               A89DFElemRstVal = AV18ElementoRestriccion.gxTpr_Dynformelementrestrictionvalue;
               // Cursor 9 writes one restriction row keyed by element and restriction id with its
               // value.
               pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer, A87DFElemRstId, A89DFElemRstVal});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("DFElemRst") ;
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV54GXV5 = (int)(AV54GXV5+1);
            }
            // Both stores are committed only after every child write has run, so a failure further
            // up skips the commit and leaves the work uncommitted.
            pr_gam.commit( "DynFormSaveDynamicProperty");
            pr_default.commit( "DynFormSaveDynamicProperty");
            // After the commit, dynformgetdynproperty rebuilds the output property in UPD mode
            // from the stored element and the resolved parent id and version.
            GXt_SdtDynProperty3 = AV11dynProperty;
            new dynformgetdynproperty(context ).execute(  true,  "UPD",  AV25FormuInstanId,  AV24FormuId,  AV26FormuVer,  AV12ElementoFormulario.gxTpr_Dfelemid,  AV12ElementoFormulario.gxTpr_Dfelemver,  AV33CurrentActionParentId,  AV34CurrentActionParentVersion, out  GXt_SdtDynProperty3) ;
            AV11dynProperty = GXt_SdtDynProperty3;
         }
         else
         {
            // When the element save reports failure, both stores are rolled back and the output
            // property stays as allocated by the entry method.
            pr_gam.rollback( "DynFormSaveDynamicProperty");
            pr_default.rollback( "DynFormSaveDynamicProperty");
         }
         // cleanup runs on both the success and the failure path.
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context (IsMain), so a caller
         // that passed its own context keeps its connections.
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
      /// Creates fresh working objects and both cursor providers, so it must run once per call
      /// before executePrivate. The ten empty buffer entries line up with cursors 0 to 9 used on
      /// pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV22FiltroElementoFormulario = new SdtDynFormFilterElementForm(context);
         Gx_emsg = "";
         AV14ElementoRegla = new SdtDynFormElementRule(context);
         A165DFRuleElemFormFnc = "";
         A167DFRuleElemFormParm = "";
         AV16ElementoReglaCondicion = new SdtDynFormElementRule_Condicion(context);
         A172DFRuleElemFormCndOpn = "";
         AV17ElementoReglaParametro = new SdtDynFormElementRule_Parametro(context);
         A181DFRuleElemFormParmElemValor = "";
         AV18ElementoRestriccion = new SdtDynFormRestrictionElementForm(context);
         A89DFElemRstVal = "";
         GXt_SdtDynProperty3 = new SdtDynProperty(context);
         // The GAM provider has no cursors here; it is used only for the commit and rollback.
         pr_gam = new DataStoreProvider(context, new dynformsavedynamicproperty__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new dynformsavedynamicproperty__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Resets the error indicator so a failure from an earlier call on the same context does
         // not carry over.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data store name from configuration on first access and caches it in a static
      /// field shared by all instances; if no setting is found, it falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ){
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy static caching as GXflowDataStore, falling back to an empty string when the
      /// setting is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ){
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazily read and cached like the other settings, defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ){
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, for example "wf" becomes "wf.", or an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// These static caches are filled on first use and never refreshed, so a configuration change
      /// is not seen until the process restarts.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// AV27i is first the descending filter position and then the 1-based rule counter; AV28j
      /// numbers conditions and then parameters within one rule.
      /// </summary>
      private short AV27i ;
      private short A137DFFilElemFormPos ;
      private short AV28j ;
      private short A171DFRuleElemFormCndOpe ;
      private short A179DFRuleElemFormCndPrevOpe ;
      private int AV24FormuId ;
      private int AV26FormuVer ;
      private int AV33CurrentActionParentId ;
      private int AV34CurrentActionParentVersion ;
      private int AV9DFElemId ;
      private int AV10DFElemVer ;
      private int AV46GXV1 ;
      private int GX_INS7 ;
      /// <summary>
      /// A-prefixed fields hold the column values passed to each cursor call; they are reassigned
      /// on every row before the call.
      /// </summary>
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A136DFFilElemFormId ;
      private int A133DFFilElemFormElemId ;
      private int A135DFFilElemFormElemVer ;
      private int AV50GXV2 ;
      private int GX_INS15 ;
      private int A166DFRuleElemFormId ;
      private int AV51GXV3 ;
      private int GX_INS16 ;
      private int A170DFRuleElemFormCndId ;
      private int A168DFRuleElemFormCndElemId ;
      private int A169DFRuleElemFormCndElemVer ;
      private int A177DFRuleElemFormCndPrevFormId ;
      private int AV42DFRuleElemFormCndPrevFormId ;
      private int A178DFRuleElemFormCndPrevFormVer ;
      private int AV41DFRuleElemFormCndPrevFormVer ;
      private int A175DFRuleElemFormCndPrevElemId ;
      private int AV40DFRuleElemFormCndPrevElemId ;
      private int A176DFRuleElemFormCndPrevElemVer ;
      private int AV39DFRuleElemFormCndPrevElemVer ;
      private int A174DFRuleElemFormCndPrevElemFrmId ;
      private int AV38DFRuleElemFormCndPrevElemFrmId ;
      private int A173DFRuleElemFormCndPrev ;
      private int AV37DFRuleElemFormCndPrev ;
      private int AV52GXV4 ;
      private int GX_INS17 ;
      private int A185DFRuleElemFormParmId ;
      private int A183DFRuleElemFormParmFormId ;
      private int A184DFRuleElemFormParmFormVer ;
      private int A180DFRuleElemFormParmElemId ;
      private int A182DFRuleElemFormParmElemVer ;
      private int AV54GXV5 ;
      private int GX_INS6 ;
      private int GXt_int2 ;
      private int A87DFElemRstId ;
      private long AV25FormuInstanId ;
      private string AV31TrnMode ;
      private string AV8DFElemFormName ;
      private string AV32CurrentActionParentPropertyId ;
      private string Gx_emsg ;
      private string A165DFRuleElemFormFnc ;
      private string A167DFRuleElemFormParm ;
      private string A172DFRuleElemFormCndOpn ;
      private string A181DFRuleElemFormParmElemValor ;
      private string A89DFElemRstVal ;
      private bool AV36NuevaVersion ;
      /// <summary>
      /// Set from the element save result; when true, the child writes and the commit are skipped
      /// and a rollback runs instead.
      /// </summary>
      private bool AV13ElementoFormularioFail ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Each n-prefixed flag marks the matching A-prefixed column as null when true, and is passed
      /// to the cursor next to that value.
      /// </summary>
      private bool n177DFRuleElemFormCndPrevFormId ;
      private bool n178DFRuleElemFormCndPrevFormVer ;
      private bool n175DFRuleElemFormCndPrevElemId ;
      private bool n176DFRuleElemFormCndPrevElemVer ;
      private bool n174DFRuleElemFormCndPrevElemFrmId ;
      private bool n173DFRuleElemFormCndPrev ;
      private bool n179DFRuleElemFormCndPrevOpe ;
      private bool n180DFRuleElemFormParmElemId ;
      private bool n182DFRuleElemFormParmElemVer ;
      private bool n181DFRuleElemFormParmElemValor ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// pr_default runs the element's cursors and pr_gam only takes part in commit and rollback;
      /// both are created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP11_Messages ;
      /// <summary>
      /// The three input collections are read in order, and rule and restriction items with id 0
      /// get new ids written back into them.
      /// </summary>
      private GXBaseCollection<SdtDynFormFilterElementForm> AV23FiltroElementoFormularioCollection ;
      private GXBaseCollection<SdtDynFormElementRule> AV15ElementoReglaCollection ;
      private GXBaseCollection<SdtDynFormRestrictionElementForm> AV19ElementoRestriccionCollection ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV29Messages ;
      private SdtDynProperty aP10_dynProperty ;
      /// <summary>
      /// Receives the property rebuilt after a successful commit; GXt_SdtDynProperty3 carries it
      /// through the out parameter of the reload call.
      /// </summary>
      private SdtDynProperty AV11dynProperty ;
      private SdtDynProperty GXt_SdtDynProperty3 ;
      private SdtDynFormDFElem AV12ElementoFormulario ;
      private SdtDynFormFilterElementForm AV22FiltroElementoFormulario ;
      private SdtDynFormElementRule AV14ElementoRegla ;
      private SdtDynFormElementRule_Condicion AV16ElementoReglaCondicion ;
      private SdtDynFormElementRule_Parametro AV17ElementoReglaParametro ;
      private SdtDynFormRestrictionElementForm AV18ElementoRestriccion ;
   }

}
