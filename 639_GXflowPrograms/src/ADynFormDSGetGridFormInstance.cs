/*
 * Returns the grid rows of one element of a dynamic form instance as a JSON array of DynProperty
 * objects, written to the HTTP response. The work starts in webExecute (parameters taken from the
 * request), in execute (a direct call on the caller's context) or in executeSubmit (a new instance
 * queued on the thread pool). executePrivate finds the element's inheritance type, may switch to
 * the form instance that the grid is inherited from, then groups cursor 2's records by row number.
 * initialize must run first because it creates the buffers and the provider that the cursors fill.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using System.Threading;
using GeneXus.Http.Server;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GXflow.Programs {
   public class adynformdsgetgridforminstance : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Return value of SetCookie when the session cookie is created in webExecute; nothing else
      /// reads it.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// Thread-pool entry point used by executeSubmit: the queued state object is the fresh
      /// instance, not this one, so the work runs on that instance's own context. Exceptions are
      /// written to the event log and rethrown on the worker thread, so the caller of executeSubmit
      /// never sees them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((adynformdsgetgridforminstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Builds a standalone context and loads the data stores itself. IsMain = true makes cleanup
      /// close this context's connections.
      /// </summary>
      public adynformdsgetgridforminstance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain = false keeps cleanup from closing connections that
      /// the caller still owns.
      /// </summary>
      public adynformdsgetgridforminstance( IGxContext context )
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
      /// Result being built, with one entry per grid row; each entry holds that row's cell
      /// properties in its Values. It is cleared before cursor 2 runs and serialized once at the
      /// end.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      private IGxCollection AV16dynPropertyCollection ;
      /// <summary>
      /// Stays 0 in the shown code, so webExecute always reads its parameters from the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 when cursor 1 finds the element instance under the requested form instance, which
      /// means the grid is stored locally and is not inherited.
      /// </summary>
      private short AV40GXLvl18 ;
      private int AV20ElementoId ;
      private int AV22ElementoVer ;
      private int AV27TmpElementoId ;
      private int AV28TmpElementoVer ;
      private int A152DFFormInstFormVer ;
      private int A150DFFormInstFormId ;
      private int GXt_int2 ;
      private int GXt_int3 ;
      private int A56DFElemVer ;
      private int A32DFElemId ;
      private int A130DFSubElemId ;
      private int A127DFSubElemElemId ;
      private int A129DFSubElemElemVer ;
      private int A191DFSubElemDomId ;
      private int A122DFElemFormInstSubElemId ;
      private int A123DFElemFormInstSubElemRow ;
      private int AV12DFElemFormInstSubElemRow ;
      private int AV13DFSubElemElemId ;
      private int AV14DFSubElemElemVer ;
      private int[] P00IP2_A152DFFormInstFormVer ;
      private int[] P00IP2_A150DFFormInstFormId ;
      private int[] P00IP3_A56DFElemVer ;
      private int[] P00IP3_A32DFElemId ;
      private int[] P00IP4_A130DFSubElemId ;
      private int[] P00IP4_A32DFElemId ;
      private int[] P00IP4_A56DFElemVer ;
      private int[] P00IP4_A127DFSubElemElemId ;
      private int[] P00IP4_A129DFSubElemElemVer ;
      private int[] P00IP4_A191DFSubElemDomId ;
      private int[] P00IP4_A122DFElemFormInstSubElemId ;
      private int[] P00IP4_A123DFElemFormInstSubElemRow ;
      private long AV25FormuInstanId ;
      /// <summary>
      /// Form instance id that cursor 2 actually queries; dynformgetinheritgrid may overwrite it
      /// through ref with the id of the instance that owns an inherited grid.
      /// </summary>
      private long AV29TmpFormuInstanId ;
      private long A126DFFormInstId ;
      private long[] P00IP2_A126DFFormInstId ;
      private long[] P00IP3_A126DFFormInstId ;
      private long[] P00IP4_A126DFFormInstId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV38Pgmname ;
      private string scmdbuf ;
      private string AV21ElementoTipoHerencia ;
      private string A192DFSubElemElemDsp ;
      private string AV11DFElemDsp ;
      private string AV32Valor1 ;
      private string AV10Descripcion ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      private bool AV9CalledFromWF ;
      /// <summary>
      /// True once the current record has been consumed and the cursor has been advanced, so the
      /// outer loop does not call readNext a second time and skip a record.
      /// </summary>
      private bool BRKIP4 ;
      private bool n124DFElemFormInstSubElemVal ;
      private bool n191DFSubElemDomId ;
      private bool n192DFSubElemElemDsp ;
      private bool AV8hasDescription ;
      private bool GXt_boolean4 ;
      private string A124DFElemFormInstSubElemVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00IP4_A124DFElemFormInstSubElemVal ;
      private bool[] P00IP4_n124DFElemFormInstSubElemVal ;
      private bool[] P00IP4_n191DFSubElemDomId ;
      private string[] P00IP4_A192DFSubElemElemDsp ;
      private bool[] P00IP4_n192DFSubElemElemDsp ;
      /// <summary>
      /// Response object that receives the JSON text at the end of executePrivate.
      /// </summary>
      private GxHttpResponse AV26httpResponse ;
      private SdtDynProperty AV18dynPropertyFila ;
      private SdtDynProperty AV15dynProperty ;
      private SdtDynProperty AV19dynPropertyMetadata ;
      private SdtDynProperty AV17dynPropertyDesc ;
      private SdtWorkflowContext AV35WorkflowContext ;
      /// <summary>
      /// Name of the data store holding the workflow tables, read once from configuration and
      /// cached in a static field shared by all instances; it falls back to "Default" when the key
      /// is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Database schema from configuration, cached statically; an empty string when not
      /// configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Configuration value cached statically, with an empty string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Schema name plus a dot for qualifying table names; for example schema "wf" gives "wf.",
      /// and an unset schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( !string.IsNullOrEmpty(GXflowDBSchema))
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }

      }

      /// <summary>
      /// HTTP entry point. initialize must come before the parameters are read, because it resets
      /// the fields that parsing fills.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // Creates the encrypted session cookie on the first request so that the decrypt on the
         // next line always has a value to work on.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( !entryPointCalled )
            {
               // The first URL parameter is always parsed as the form instance id. When it is the
               // literal "viewer", the element id and version are not read and keep their
               // initialized values.
               AV25FormuInstanId = (long)(NumberUtil.Val( gxfirstwebparm, ".")) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV20ElementoId = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
                  AV22ElementoVer = (int)(NumberUtil.Val( GetNextPar( ), ".")) ;
               }
            }
         }
         // executePrivate runs only when no web error was flagged; cleanup runs in both cases.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Synchronous call used by other programs: the values are copied into the fields that
      /// executePrivate reads, and it runs on this object's context.
      /// </summary>
      public void execute( long aP0_FormuInstanId ,
                           int aP1_ElementoId ,
                           int aP2_ElementoVer )
      {
         this.AV25FormuInstanId = aP0_FormuInstanId;
         this.AV20ElementoId = aP1_ElementoId;
         this.AV22ElementoVer = aP2_ElementoVer;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant: it copies the parameters and the submit settings into a new
      /// instance and queues it, returning before any query runs. Results go to that instance's
      /// response and never back to the caller.
      /// </summary>
      public void executeSubmit( long aP0_FormuInstanId ,
                                 int aP1_ElementoId ,
                                 int aP2_ElementoVer )
      {
         adynformdsgetgridforminstance objadynformdsgetgridforminstance;
         objadynformdsgetgridforminstance = new adynformdsgetgridforminstance();
         objadynformdsgetgridforminstance.AV25FormuInstanId = aP0_FormuInstanId;
         objadynformdsgetgridforminstance.AV20ElementoId = aP1_ElementoId;
         objadynformdsgetgridforminstance.AV22ElementoVer = aP2_ElementoVer;
         objadynformdsgetgridforminstance.context.SetSubmitInitialConfig(context);
         objadynformdsgetgridforminstance.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(object)(objadynformdsgetgridforminstance));
      }

      private void executePrivate( )
      {
         context.StatusMessage( AV38Pgmname+context.GetMessage( " &FormuInstanId = ", "")+StringUtil.Str( (decimal)(AV25FormuInstanId), 10, 0)+context.GetMessage( ", &ElementoId = ", "")+StringUtil.Str( (decimal)(AV20ElementoId), 6, 0)+context.GetMessage( ", &&ElementoVer = ", "")+StringUtil.Str( (decimal)(AV22ElementoVer), 6, 0));
         // Works on copies so that the inheritance lookup can replace the form instance id without
         // losing the one originally requested.
         AV29TmpFormuInstanId = AV25FormuInstanId;
         AV27TmpElementoId = AV20ElementoId;
         AV28TmpElementoVer = AV22ElementoVer;
         /* Using cursor P00IP2 */
         pr_default.execute(0, new Object[] {AV29TmpFormuInstanId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A126DFFormInstId = P00IP2_A126DFFormInstId[0];
            A152DFFormInstFormVer = P00IP2_A152DFFormInstFormVer[0];
            A150DFFormInstFormId = P00IP2_A150DFFormInstFormId[0];
            GXt_char1 = AV21ElementoTipoHerencia;
            GXt_int2 = 0;
            GXt_int3 = 0;
            // The two int outputs are discarded; only the inheritance type letter is kept.
            new dynformgetinheritagetype(context ).execute(  A150DFFormInstFormId,  A152DFFormInstFormVer,  AV20ElementoId,  AV22ElementoVer, ref  GXt_int2, ref  GXt_int3, out  GXt_char1) ;
            AV21ElementoTipoHerencia = GXt_char1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         context.StatusMessage( AV38Pgmname+context.GetMessage( " &ElementoTipoHerencia = ", "")+AV21ElementoTipoHerencia);
         // "H": use the local grid if this form instance has its own element instance (cursor 1),
         // and otherwise look up the inherited grid. "L": always look up the inherited grid. Any
         // other value reads the requested instance unchanged.
         if ( StringUtil.StrCmp(AV21ElementoTipoHerencia, "H") == 0 )
         {
            AV40GXLvl18 = 0;
            /* Using cursor P00IP3 */
            pr_default.execute(1, new Object[] {AV29TmpFormuInstanId, AV27TmpElementoId, AV28TmpElementoVer});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A56DFElemVer = P00IP3_A56DFElemVer[0];
               A32DFElemId = P00IP3_A32DFElemId[0];
               A126DFFormInstId = P00IP3_A126DFFormInstId[0];
               AV40GXLvl18 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            if ( AV40GXLvl18 == 0 )
            {
               // May replace AV29TmpFormuInstanId through ref, so cursor 2 and the "frminsid"
               // metadata below use the owning instance's id.
               new dynformgetinheritgrid(context ).execute( ref  AV29TmpFormuInstanId,  AV9CalledFromWF,  AV35WorkflowContext,  AV27TmpElementoId,  AV28TmpElementoVer) ;
               context.StatusMessage( AV38Pgmname+context.GetMessage( " &TmpFormuInstanId = ", "")+StringUtil.Str( (decimal)(AV29TmpFormuInstanId), 10, 0));
            }
         }
         else if ( StringUtil.StrCmp(AV21ElementoTipoHerencia, "L") == 0 )
         {
            new dynformgetinheritgrid(context ).execute( ref  AV29TmpFormuInstanId,  AV9CalledFromWF,  AV35WorkflowContext,  AV27TmpElementoId,  AV28TmpElementoVer) ;
            context.StatusMessage( AV38Pgmname+context.GetMessage( " &TmpFormuInstanId = ", "")+StringUtil.Str( (decimal)(AV29TmpFormuInstanId), 10, 0));
         }
         AV16dynPropertyCollection.Clear();
         /* Using cursor P00IP4 */
         pr_default.execute(2, new Object[] {AV29TmpFormuInstanId, AV27TmpElementoId, AV28TmpElementoVer});
         // Records arrive ordered by row number. The outer loop opens one row object per distinct
         // row, and the inner loop consumes every record of that row. For example, rows 1, 1, 2
         // give two row objects holding two cells and one cell.
         while ( (pr_default.getStatus(2) != 101) )
         {
            BRKIP4 = false;
            A130DFSubElemId = P00IP4_A130DFSubElemId[0];
            A126DFFormInstId = P00IP4_A126DFFormInstId[0];
            A32DFElemId = P00IP4_A32DFElemId[0];
            A56DFElemVer = P00IP4_A56DFElemVer[0];
            A127DFSubElemElemId = P00IP4_A127DFSubElemElemId[0];
            A129DFSubElemElemVer = P00IP4_A129DFSubElemElemVer[0];
            // The first reads of the row are repeated inside the inner loop, which sets them again
            // for every record, including this first one.
            A124DFElemFormInstSubElemVal = P00IP4_A124DFElemFormInstSubElemVal[0];
            n124DFElemFormInstSubElemVal = P00IP4_n124DFElemFormInstSubElemVal[0];
            A191DFSubElemDomId = P00IP4_A191DFSubElemDomId[0];
            n191DFSubElemDomId = P00IP4_n191DFSubElemDomId[0];
            A192DFSubElemElemDsp = P00IP4_A192DFSubElemElemDsp[0];
            n192DFSubElemElemDsp = P00IP4_n192DFSubElemElemDsp[0];
            A122DFElemFormInstSubElemId = P00IP4_A122DFElemFormInstSubElemId[0];
            A123DFElemFormInstSubElemRow = P00IP4_A123DFElemFormInstSubElemRow[0];
            A127DFSubElemElemId = P00IP4_A127DFSubElemElemId[0];
            A129DFSubElemElemVer = P00IP4_A129DFSubElemElemVer[0];
            A191DFSubElemDomId = P00IP4_A191DFSubElemDomId[0];
            n191DFSubElemDomId = P00IP4_n191DFSubElemDomId[0];
            A192DFSubElemElemDsp = P00IP4_A192DFSubElemElemDsp[0];
            n192DFSubElemElemDsp = P00IP4_n192DFSubElemElemDsp[0];
            AV12DFElemFormInstSubElemRow = A123DFElemFormInstSubElemRow;
            AV18dynPropertyFila = new SdtDynProperty(context);
            // The group ends when the cursor is exhausted or when the form instance, element,
            // version or row number changes. The first pass always enters, because the fields were
            // just loaded from the same buffer.
            while ( (pr_default.getStatus(2) != 101) && ( P00IP4_A126DFFormInstId[0] == A126DFFormInstId ) && ( P00IP4_A32DFElemId[0] == A32DFElemId ) && ( P00IP4_A56DFElemVer[0] == A56DFElemVer ) && ( P00IP4_A123DFElemFormInstSubElemRow[0] == A123DFElemFormInstSubElemRow ) )
            {
               BRKIP4 = false;
               A130DFSubElemId = P00IP4_A130DFSubElemId[0];
               A127DFSubElemElemId = P00IP4_A127DFSubElemElemId[0];
               A129DFSubElemElemVer = P00IP4_A129DFSubElemElemVer[0];
               A124DFElemFormInstSubElemVal = P00IP4_A124DFElemFormInstSubElemVal[0];
               n124DFElemFormInstSubElemVal = P00IP4_n124DFElemFormInstSubElemVal[0];
               A191DFSubElemDomId = P00IP4_A191DFSubElemDomId[0];
               n191DFSubElemDomId = P00IP4_n191DFSubElemDomId[0];
               A192DFSubElemElemDsp = P00IP4_A192DFSubElemElemDsp[0];
               n192DFSubElemElemDsp = P00IP4_n192DFSubElemElemDsp[0];
               A122DFElemFormInstSubElemId = P00IP4_A122DFElemFormInstSubElemId[0];
               A127DFSubElemElemId = P00IP4_A127DFSubElemElemId[0];
               A129DFSubElemElemVer = P00IP4_A129DFSubElemElemVer[0];
               A191DFSubElemDomId = P00IP4_A191DFSubElemDomId[0];
               n191DFSubElemDomId = P00IP4_n191DFSubElemDomId[0];
               A192DFSubElemElemDsp = P00IP4_A192DFSubElemElemDsp[0];
               n192DFSubElemElemDsp = P00IP4_n192DFSubElemElemDsp[0];
               AV13DFSubElemElemId = A127DFSubElemElemId;
               AV14DFSubElemElemVer = A129DFSubElemElemVer;
               AV15dynProperty = new SdtDynProperty(context);
               GXt_char1 = "";
               // The cell id is the sub-element's element id string looked up by element id and
               // version. The value is the stored text, trimmed.
               new dynformgetelementidfromdb(context ).execute(  A127DFSubElemElemId,  A129DFSubElemElemVer, out  GXt_char1) ;
               AV15dynProperty.gxTpr_Id = GXt_char1;
               AV15dynProperty.gxTpr_Value = StringUtil.Trim( A124DFElemFormInstSubElemVal);
               AV19dynPropertyMetadata = new SdtDynProperty(context);
               // Each cell carries a "frminsid" metadata entry with the form instance id that was
               // actually read, which may be the inherited one rather than the requested one.
               AV19dynPropertyMetadata.gxTpr_Id = context.GetMessage( "frminsid", "");
               AV19dynPropertyMetadata.gxTpr_Name = context.GetMessage( "frminsid", "");
               AV19dynPropertyMetadata.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV29TmpFormuInstanId), 10, 0));
               AV15dynProperty.gxTpr_Metadata.Add(AV19dynPropertyMetadata, 0);
               AV18dynPropertyFila.gxTpr_Values.Add(AV15dynProperty, 0);
               GXt_char1 = AV11DFElemDsp;
               new dynformgetedittype(context ).execute(  A192DFSubElemElemDsp,  A191DFSubElemDomId,  false, out  GXt_char1) ;
               AV11DFElemDsp = GXt_char1;
               GXt_boolean4 = AV8hasDescription;
               // When the sub-element has descriptions, a second, view-only cell is added with id
               // "description_" plus the cell id. It holds the description looked up for the
               // cell's value.
               new dynformhasdescription(context ).execute(  AV13DFSubElemElemId,  AV14DFSubElemElemVer, out  GXt_boolean4) ;
               AV8hasDescription = GXt_boolean4;
               if ( AV8hasDescription )
               {
                  AV17dynPropertyDesc = new SdtDynProperty(context);
                  AV17dynPropertyDesc.gxTpr_Id = "description_"+AV15dynProperty.gxTpr_Id;
                  AV32Valor1 = AV15dynProperty.gxTpr_Value;
                  GXt_char1 = AV10Descripcion;
                  new dynformgetdescriptioninternal(context ).execute(  A127DFSubElemElemId,  A129DFSubElemElemVer,  AV32Valor1, out  GXt_char1) ;
                  AV10Descripcion = GXt_char1;
                  AV17dynPropertyDesc.gxTpr_Mode = "view";
                  AV17dynPropertyDesc.gxTpr_Value = AV10Descripcion;
                  AV18dynPropertyFila.gxTpr_Values.Add(AV17dynPropertyDesc, 0);
               }
               // Advancing here moves to the next record and re-evaluates the group test. BRKIP4
               // tells the outer loop not to advance again.
               BRKIP4 = true;
               pr_default.readNext(2);
            }
            // The row object is added even when it holds no cells.
            AV16dynPropertyCollection.Add(AV18dynPropertyFila, 0);
            if ( ! BRKIP4 )
            {
               BRKIP4 = true;
               pr_default.readNext(2);
            }
         }
         pr_default.close(2);
         // The whole collection goes out as one JSON array. A form instance with no matching
         // records yields an empty array.
         AV26httpResponse.AddString(AV16dynPropertyCollection.ToJSonString(false));
         // Sends a redirect when a target location was set in the context during the call, then
         // clears it so it is not applied again.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Releases cursors and the base resources; connections are closed only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Resets every field and creates the one-element buffers that the data store fills on each
      /// fetch. The buffer lists below are bound to cursors 0, 1 and 2 by position, and their order
      /// must match the buffer indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV38Pgmname = "";
         scmdbuf = "";
         P00IP2_A126DFFormInstId = new long[1] ;
         P00IP2_A152DFFormInstFormVer = new int[1] ;
         P00IP2_A150DFFormInstFormId = new int[1] ;
         AV21ElementoTipoHerencia = "";
         P00IP3_A56DFElemVer = new int[1] ;
         P00IP3_A32DFElemId = new int[1] ;
         P00IP3_A126DFFormInstId = new long[1] ;
         AV35WorkflowContext = new SdtWorkflowContext(context);
         AV16dynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
         P00IP4_A130DFSubElemId = new int[1] ;
         P00IP4_A126DFFormInstId = new long[1] ;
         P00IP4_A32DFElemId = new int[1] ;
         P00IP4_A56DFElemVer = new int[1] ;
         P00IP4_A127DFSubElemElemId = new int[1] ;
         P00IP4_A129DFSubElemElemVer = new int[1] ;
         P00IP4_A124DFElemFormInstSubElemVal = new string[] {""} ;
         P00IP4_n124DFElemFormInstSubElemVal = new bool[] {false} ;
         P00IP4_A191DFSubElemDomId = new int[1] ;
         P00IP4_n191DFSubElemDomId = new bool[] {false} ;
         P00IP4_A192DFSubElemElemDsp = new string[] {""} ;
         P00IP4_n192DFSubElemElemDsp = new bool[] {false} ;
         P00IP4_A122DFElemFormInstSubElemId = new int[1] ;
         P00IP4_A123DFElemFormInstSubElemRow = new int[1] ;
         A124DFElemFormInstSubElemVal = "";
         A192DFSubElemElemDsp = "";
         AV18dynPropertyFila = new SdtDynProperty(context);
         AV15dynProperty = new SdtDynProperty(context);
         AV19dynPropertyMetadata = new SdtDynProperty(context);
         AV11DFElemDsp = "";
         AV17dynPropertyDesc = new SdtDynProperty(context);
         AV32Valor1 = "";
         AV10Descripcion = "";
         GXt_char1 = "";
         AV26httpResponse = new GxHttpResponse( context);
         pr_default = new DataStoreProvider(context, new adynformdsgetgridforminstance__default(),
            new Object[][] {
                new Object[] {
               P00IP2_A126DFFormInstId, P00IP2_A152DFFormInstFormVer, P00IP2_A150DFFormInstFormId
               }
               , new Object[] {
               P00IP3_A56DFElemVer, P00IP3_A32DFElemId, P00IP3_A126DFFormInstId
               }
               , new Object[] {
               P00IP4_A130DFSubElemId, P00IP4_A126DFFormInstId, P00IP4_A32DFElemId, P00IP4_A56DFElemVer, P00IP4_A127DFSubElemElemId, P00IP4_A129DFSubElemElemVer, P00IP4_A124DFElemFormInstSubElemVal, P00IP4_n124DFElemFormInstSubElemVal, P00IP4_A191DFSubElemDomId, P00IP4_n191DFSubElemDomId,
               P00IP4_A192DFSubElemElemDsp, P00IP4_n192DFSubElemElemDsp, P00IP4_A122DFElemFormInstSubElemId, P00IP4_A123DFElemFormInstSubElemRow
               }
            }
         );
         // Program name used as the prefix of every status message.
         AV38Pgmname = "ADynFormDSGetGridFormInstance";
         /* GeneXus formulas. */
         AV38Pgmname = "ADynFormDSGetGridFormInstance";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches shared by all instances and threads; each is filled on first access from
      /// configuration.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
