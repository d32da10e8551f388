/*
 * Makes a stored content version available to a user through pcachkoutcon and reports the outcome
 * as a numeric error code. When a work item id is given, ExecutePrivate first reads that item's
 * process and task through cursor P007A2 and returns 102 if no row exists. It then looks up the
 * content with pcaapicon to obtain the Cactypid value, which serves as the document id. Next it
 * checks either that the user has an authorized action on that document for the task or, with no
 * work item, that the user is a manager, and returns 105 if the check fails. A failed checkout
 * yields 1003, and a successful one fires a document action event. The nested __default class
 * defines the SQL and copies each row into the buffers that initialize registers with the data
 * store provider.
 */
using GeneXus.Cryptography;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.WebServices;
namespace GXflow.Programs
{
   public class pwfinternalcheckoutdocument : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, loads the data stores and binds the GAM store
      /// and the configured workflow store. IsMain is true so that cleanup closes the connections.
      /// </summary>
      public pwfinternalcheckoutdocument( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and binds the same two stores. The
      /// caller's connections stay open.
      /// </summary>
      public pwfinternalcheckoutdocument( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The inputs are copied into fields, and the outputs are reset to a fresh content object and
      /// error 0 before initialize runs. This way a reused instance does not return a previous
      /// call's results.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFItemId ,
                           long aP2_CAConId ,
                           int aP3_CAConVers ,
                           out SdtCAConSDT aP4_CACon ,
                           out short aP5_WFError )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV35CAConId = aP2_CAConId;
         this.AV36CAConVers = aP3_CAConVers;
         this.AV33CACon = new SdtCAConSDT(context) ;
         this.AV13WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_CACon=this.AV33CACon;
         aP5_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Returns the error code, while the content object still comes back through aP4_CACon.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               long aP1_WFItemId ,
                               long aP2_CAConId ,
                               int aP3_CAConVers ,
                               out SdtCAConSDT aP4_CACon )
      {
         execute(aP0_WFUsrCod, aP1_WFItemId, aP2_CAConId, aP3_CAConVers, out aP4_CACon, out aP5_WFError);
         return AV13WFError ;
      }

      /// <summary>
      /// Same setup as execute, but the work runs through SubmitImpl. The outputs are read from the
      /// fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFItemId ,
                                 long aP2_CAConId ,
                                 int aP3_CAConVers ,
                                 out SdtCAConSDT aP4_CACon ,
                                 out short aP5_WFError )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV35CAConId = aP2_CAConId;
         this.AV36CAConVers = aP3_CAConVers;
         this.AV33CACon = new SdtCAConSDT(context) ;
         this.AV13WFError = 0 ;
         SubmitImpl();
         aP4_CACon=this.AV33CACon;
         aP5_WFError=this.AV13WFError;
      }

      protected override void ExecutePrivate( )
      {
         // A work item id of zero skips the lookup and leaves the process and task at zero. It
         // also switches the later check from per-task authorization to the manager test.
         if ( ! (0==AV16WFItemId) )
         {
            // This flag becomes 1 only if the cursor yields a row, which is how a missing work
            // item is detected below.
            AV40GXLvl4 = 0;
            /* Using cursor P007A2 */
            pr_default.execute(0, new Object[] {AV16WFItemId});
            // The loop runs until the provider reports status 101 for cursor 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81WFItemId = P007A2_A81WFItemId[0] ;
               A243WFPrcId = P007A2_A243WFPrcId[0] ;
               A241WFTaskCod = P007A2_A241WFTaskCod[0] ;
               AV40GXLvl4 = 1;
               AV17WFPrcId = A243WFPrcId ;
               AV18WFTaskCod = A241WFTaskCod ;
               // The unconditional break keeps only the first row returned.
               if (true) break;
            }
            pr_default.close(0);
            if ( AV40GXLvl4 == 0 )
            {
               // Every early exit calls cleanup before returning, so the cursors are closed and a
               // standalone run releases its connections.
               AV13WFError = 102 ;
               cleanup();
               return  ;
            }
         }
         // This first content object is used only for the lookup: the id, language "IND" and
         // version identify the content, and Camode 4 is passed in the API parameters.
         AV33CACon = new SdtCAConSDT(context) ;
         AV33CACon.gxTpr_Caconid = AV35CAConId ;
         AV33CACon.gxTpr_Caconlng = "IND" ;
         AV33CACon.gxTpr_Caconvers = AV36CAConVers ;
         AV34CAConApiParms = new SdtCAConApiParmsSDT(context) ;
         AV34CAConApiParms.gxTpr_Camode = 4 ;
         new pcaapicon(context ).execute(  ref AV33CACon,  ref AV34CAConApiParms) ;
         // The Cactypid returned by the lookup becomes the document id passed to the authorization
         // check.
         AV12WFDocId = AV33CACon.gxTpr_Cactypid ;
         if ( ! (0==AV16WFItemId) )
         {
            GXt_boolean1 = AV10authorized;
            // GXt_boolean1 receives the out result, which is then copied into AV10authorized. The
            // user, process, document and task are passed together with the literal 2.
            new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV19WFUsrCod,  AV17WFPrcId,  AV12WFDocId,  AV18WFTaskCod,  2, out  GXt_boolean1) ;
            AV10authorized = GXt_boolean1;
            if ( ! AV10authorized )
            {
               AV13WFError = 105 ;
               cleanup();
               return  ;
            }
         }
         else
         {
            // Without a work item there is no task to check against, so only a manager passes.
            // Both this failure and an unauthorized action report 105.
            if ( ! new pwfismanager(context).executeUdp(  AV19WFUsrCod) )
            {
               AV13WFError = 105 ;
               cleanup();
               return  ;
            }
         }
         // The user goes into Caresp, together with fixed values for Cacommit, Cagetdata and
         // Cadownload.
         AV39CAChkOutConParms = new SdtCAChkOutConParmsSDT(context) ;
         AV39CAChkOutConParms.gxTpr_Cacommit = 0 ;
         AV39CAChkOutConParms.gxTpr_Caresp = AV19WFUsrCod ;
         AV39CAChkOutConParms.gxTpr_Cagetdata = 1 ;
         AV39CAChkOutConParms.gxTpr_Cadownload = 0 ;
         // A new object with the same id, language and version replaces the one filled by the
         // lookup, so the checkout starts from these three keys alone.
         AV33CACon = new SdtCAConSDT(context) ;
         AV33CACon.gxTpr_Caconid = AV35CAConId ;
         AV33CACon.gxTpr_Caconlng = "IND" ;
         AV33CACon.gxTpr_Caconvers = AV36CAConVers ;
         new pcachkoutcon(context ).execute(  ref AV33CACon,  ref AV39CAChkOutConParms) ;
         // A Caerr of 1 in the returned error structure is treated as failure, and any other value
         // counts as success.
         if ( AV39CAChkOutConParms.gxTpr_Caerror.gxTpr_Caerr == 1 )
         {
            AV13WFError = 1003 ;
         }
         else
         {
            // Event 6 is fired with the content id, version, work item and user. It is reached
            // only after a successful checkout.
            new pwffiredocumentactionevent(context ).execute(  6,  AV35CAConId,  AV36CAConVers,  AV16WFItemId,  AV19WFUsrCod) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Runs on every exit path of ExecutePrivate. Connections are closed only by a standalone
         // instance, because a nested one shares them with its caller.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The buffers are one-element arrays that the provider overwrites on each fetch. Their order
      /// in the registration below must match the column order in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV33CACon = new SdtCAConSDT(context);
         P007A2_A81WFItemId = new long[1] ;
         P007A2_A243WFPrcId = new int[1] ;
         P007A2_A241WFTaskCod = new short[1] ;
         AV34CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV39CAChkOutConParms = new SdtCAChkOutConParmsSDT(context);
         // Registers the buffers for cursor 0, whose SQL and row mapping come from the helper
         // class.
         pr_default = new DataStoreProvider(context, new pwfinternalcheckoutdocument__default(),
            new Object[][] {
                new Object[] {
               P007A2_A81WFItemId, P007A2_A243WFPrcId, P007A2_A241WFTaskCod
               }
            }
         );
      }

      private short AV13WFError ;
      private short AV40GXLvl4 ;
      private short A241WFTaskCod ;
      private short AV18WFTaskCod ;
      private int AV36CAConVers ;
      private int A243WFPrcId ;
      private int AV17WFPrcId ;
      private long AV16WFItemId ;
      private long AV35CAConId ;
      private long A81WFItemId ;
      private long AV12WFDocId ;
      private bool AV10authorized ;
      private bool GXt_boolean1 ;
      private string AV19WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// This class keeps its own static cache, separate from the helper class's, and falls back to
      /// "Default" when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Puts "schema." in front of table names when a schema is configured; otherwise it adds
      /// nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private SdtCAConSDT AV33CACon ;
      private IDataStoreProvider pr_default ;
      private long[] P007A2_A81WFItemId ;
      private int[] P007A2_A243WFPrcId ;
      private short[] P007A2_A241WFTaskCod ;
      private SdtCAConApiParmsSDT AV34CAConApiParms ;
      private SdtCAChkOutConParmsSDT AV39CAChkOutConParms ;
      private SdtCAConSDT aP4_CACon ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Cursor helper for the procedure's provider: it names the data store, supplies the single
   /// cursor definition and maps result columns into the buffers.
   /// </summary>
   public class pwfinternalcheckoutdocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // The definitions are built lazily before the cursor array is created.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the SQL text, including the schema prefix read at first use, is built once and
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007A2;
            // The work item id is bound as a 10-digit decimal with no fractional part.
            prmP007A2 = new Object[] {
            new ParDef("@AV16WFItemId",GXType.Decimal,10,0)
            };
            // Selects the item, process and task for one work item id with NOLOCK, so the read
            // takes no shared locks and can see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P007A2", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV16WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007A2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go to buffers 0 to 2 as long, int and short, in the same order as
               // the arrays registered in initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  return;
         }
      }

      /// <summary>
      /// Parameter binding is delegated unchanged to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters(int ofst, IFieldSetter stmt, object[] parms)
      {
         base.setParameters(ofst, stmt, parms);
      }

      /// <summary>
      /// Same lookup and default as in the procedure class, but cached in this class's own static
      /// field.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

   }

}
