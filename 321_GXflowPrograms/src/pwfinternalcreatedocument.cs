/*
 * Creates a content document for a workflow work item and links it to that item's process
 * instance. First, executePrivate reads the work item's process id, task code and process instance
 * id. It then checks with pwfuserhasanydocumentauthorizedaction whether the user may act on the
 * document type. When the document comes from a file, it normalizes the path and checks the file
 * extension. Finally it fills an SdtCAConSDT record and calls S111. S111 sets the pcaapicon
 * options from fromFile and the blob path, and calls pcaapicon. On success it returns the new
 * content id. Unless the content is temporary, it also inserts rows into WFDocInst, WFItemDoc and
 * WFSharedDocs and fires a document event. Failures are reported through the WFError output code
 * instead of exceptions. The helper class defines one SELECT and three INSERT cursors, in the
 * index order executePrivate uses.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfinternalcreatedocument : GXProcedure
   {
      /// <summary>
      /// Static, so it is read once and shared by instances; when the setting is absent, "Default"
      /// is used.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Cached the same way, empty when not configured.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Cached the same way, empty when not configured.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Produces the schema plus a dot, or nothing when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix{
         get{
            if (GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return String.Empty;
         }
      }
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pwfinternalcreatedocument( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Called from another program with a shared context; IsMain stays false, so cleanup leaves
      /// the connections open.
      /// </summary>
      public pwfinternalcreatedocument( IGxContext context )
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
      /// Both outputs start at 0. Each failure path sets only WFError, so WFInsDocId stays 0 there.
      /// A successful run leaves WFError at 0 and sets WFInsDocId to the new content id.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFItemId ,
                           long aP2_WFDocId ,
                           string aP3_Name ,
                           short aP4_fromFile ,
                           string aP5_CAConBlob ,
                           out long aP6_WFInsDocId ,
                           out short aP7_WFError )
      {
         this.AV20WFUsrCod = aP0_WFUsrCod;
         this.AV17WFItemId = aP1_WFItemId;
         this.AV13WFDocId = aP2_WFDocId;
         this.AV22Name = aP3_Name;
         this.AV23fromFile = aP4_fromFile;
         this.AV36CAConBlob = aP5_CAConBlob;
         this.AV15WFInsDocId = 0 ;
         this.AV14WFError = 0 ;
         initialize();
         executePrivate();
         aP6_WFInsDocId=this.AV15WFInsDocId;
         aP7_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Same run as execute, but the error code comes back as the return value and the document id
      /// as the out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               long aP1_WFItemId ,
                               long aP2_WFDocId ,
                               string aP3_Name ,
                               short aP4_fromFile ,
                               string aP5_CAConBlob ,
                               out long aP6_WFInsDocId )
      {
         execute(aP0_WFUsrCod, aP1_WFItemId, aP2_WFDocId, aP3_Name, aP4_fromFile, aP5_CAConBlob, out aP6_WFInsDocId, out aP7_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Copies the inputs onto a new instance and queues it on a thread-pool thread; the caller
      /// does not wait for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFItemId ,
                                 long aP2_WFDocId ,
                                 string aP3_Name ,
                                 short aP4_fromFile ,
                                 string aP5_CAConBlob ,
                                 out long aP6_WFInsDocId ,
                                 out short aP7_WFError )
      {
         pwfinternalcreatedocument objpwfinternalcreatedocument;
         objpwfinternalcreatedocument = new pwfinternalcreatedocument();
         objpwfinternalcreatedocument.AV20WFUsrCod = aP0_WFUsrCod;
         objpwfinternalcreatedocument.AV17WFItemId = aP1_WFItemId;
         objpwfinternalcreatedocument.AV13WFDocId = aP2_WFDocId;
         objpwfinternalcreatedocument.AV22Name = aP3_Name;
         objpwfinternalcreatedocument.AV23fromFile = aP4_fromFile;
         objpwfinternalcreatedocument.AV36CAConBlob = aP5_CAConBlob;
         objpwfinternalcreatedocument.AV15WFInsDocId = 0 ;
         objpwfinternalcreatedocument.AV14WFError = 0 ;
         objpwfinternalcreatedocument.context.SetSubmitInitialConfig(context);
         objpwfinternalcreatedocument.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( (System.Threading.WaitCallback) GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalcreatedocument);
         aP6_WFInsDocId=this.AV15WFInsDocId;
         aP7_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Exceptions from the queued run are logged under the given source name and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternalcreatedocument)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Serves as a found flag for the work item; it stays 0 when the SELECT returns no row.
         AV41GXLvl2 = 0;
         /* Using cursor P00762 */
         pr_default.execute(0, new Object[] {AV17WFItemId});
         // The break after the first row means at most one row is read; the SELECT filters on
         // WFItemId equality.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00762_A81WFItemId[0];
            A243WFPrcId = P00762_A243WFPrcId[0];
            A241WFTaskCod = P00762_A241WFTaskCod[0];
            A242WFInsPrcId = P00762_A242WFInsPrcId[0];
            AV41GXLvl2 = 1;
            AV18WFPrcId = A243WFPrcId;
            AV19WFTaskCod = A241WFTaskCod;
            AV16WFInsPrcId = A242WFInsPrcId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // If the work item does not exist, the error is 102 and nothing is created.
         if ( AV41GXLvl2 == 0 )
         {
            AV14WFError = 102;
            cleanup();
            return;
         }
         else
         {
            // GXt_int1 receives the out value, and mode 1 is passed unchanged. A result of 0 means
            // not authorized, which gives error 105.
            GXt_int1 = AV10authorized;
            new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV20WFUsrCod,  AV18WFPrcId,  AV13WFDocId,  AV19WFTaskCod,  1, out  GXt_int1) ;
            AV10authorized = GXt_int1;
            if ( AV10authorized == 0 )
            {
               AV14WFError = 105;
               cleanup();
               return;
            }
            else
            {
               // Only for file-based documents is the blob path passed by ref to pwfformatpath, so
               // AV36CAConBlob may change. Its extension is then checked against the document
               // type, and a rejection gives error 402.
               if ( AV23fromFile == 1 )
               {
                  new pwfformatpath(context ).execute( ref  AV36CAConBlob) ;
                  if ( ! new pwfcheckdocumentextension(context).executeUdp(  AV13WFDocId,  AV36CAConBlob) )
                  {
                     AV14WFError = 402;
                     cleanup();
                     return;
                  }
               }
               // Builds the content record: language "IND", title from Name, responsible user from
               // WFUsrCod, type id from WFDocId, and the fixed value 1 for type app, state and
               // state app.
               AV34CACon = new SdtCAConSDT(context);
               AV34CACon.gxTpr_Caconlng = "IND";
               AV34CACon.gxTpr_Cacontit = AV22Name;
               AV34CACon.gxTpr_Caconresp = AV20WFUsrCod;
               AV34CACon.gxTpr_Cactypid = AV13WFDocId;
               AV34CACon.gxTpr_Cactypappid = 1;
               AV34CACon.gxTpr_Caestid = 1;
               AV34CACon.gxTpr_Caestappid = 1;
               AV34CACon.gxTpr_Caconblob = AV36CAConBlob;
               GXt_char2 = "";
               // The file name extracted from the (possibly reformatted) blob path becomes the
               // content's file name.
               new pwfextractnamefromfile(context ).execute(  AV36CAConBlob, out  GXt_char2) ;
               AV34CACon.gxTpr_Caconflenme = GXt_char2;
               // A file-based document with a blank path is marked temporary. S111 reads Cacontmp
               // again after pcaapicon returns, and skips the workflow link inserts when it is
               // nonzero.
               if ( AV23fromFile == 1 && String.IsNullOrEmpty(StringUtil.RTrim( AV36CAConBlob)) )
               {
                  AV34CACon.gxTpr_Cacontmp = 1;
               }
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Every path through executePrivate ends in cleanup, and early exits return
               // straight after it.
               cleanup();
            }
         }
      }

      /// <summary>
      /// Calls pcaapicon to add the content, then links the new document to the work item and its
      /// process instance. On API failure it sets error 700.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDORUPDCON' Routine */
         returnInSub = false;
         AV35CAConApiParms = new SdtCAConApiParmsSDT(context);
         // These option values are passed to pcaapicon as fixed numbers, whatever the inputs.
         AV35CAConApiParms.gxTpr_Camode = 1;
         AV35CAConApiParms.gxTpr_Cacommit = 0;
         AV35CAConApiParms.gxTpr_Caresp = AV20WFUsrCod;
         AV35CAConApiParms.gxTpr_Cacopymd = 1;
         AV35CAConApiParms.gxTpr_Canewid = 1;
         AV35CAConApiParms.gxTpr_Caforcever = 0;
         // The remaining options depend on the inputs. For a file with a blank path, tplbased is 0
         // and data is 0. For a file with a non-blank path, tplbased is 0 and data is 1, and
         // abspath is set to 1 only if "/" occurs at a position above 0. For example, "docs/a.pdf"
         // sets abspath, while "a.pdf" leaves it unset. When fromFile is not 1, tplbased is 1 and
         // data is 0.
         if ( AV23fromFile == 1 )
         {
            AV35CAConApiParms.gxTpr_Catplbased = 0;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36CAConBlob)) )
            {
               AV35CAConApiParms.gxTpr_Cadata = 0;
            }
            else
            {
               AV35CAConApiParms.gxTpr_Cadata = 1;
               if ( StringUtil.StringSearch( AV36CAConBlob, "/", 1) > 0 )
               {
                  AV35CAConApiParms.gxTpr_Caabspath = 1;
               }
            }
         }
         else
         {
            AV35CAConApiParms.gxTpr_Catplbased = 1;
            AV35CAConApiParms.gxTpr_Cadata = 0;
         }
         // Both objects are passed by ref; afterwards the code reads Caconid, Caconvers and
         // Cacontmp from AV34CACon and the error code from AV35CAConApiParms.
         new pcaapicon(context ).execute(  ref AV34CACon, ref AV35CAConApiParms) ;
         // A nonzero Caerr skips every insert and sets error 700; WFInsDocId stays 0.
         if ( AV35CAConApiParms.gxTpr_Caerror.gxTpr_Caerr == 0 )
         {
            // The id is returned even for temporary content; only non-temporary content gets the
            // link rows and the event.
            AV15WFInsDocId = AV34CACon.gxTpr_Caconid;
            if ( AV34CACon.gxTpr_Cacontmp == 0 )
            {
               AV32WFInsDocLng = "IND";
               AV33WFInsDocVer = AV34CACon.gxTpr_Caconvers;
               // The A fields are loaded first because they are what the INSERT parameter arrays
               // are built from.
               A242WFInsPrcId = AV16WFInsPrcId;
               A327WFInsDocId = AV15WFInsDocId;
               A337WFInsDocLng = AV32WFInsDocLng;
               A329WFInsDocVer = AV33WFInsDocVer;
               /* Using cursor P00763 */
               pr_default.execute(1, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("WFDocInst");
               // A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message;
               // otherwise both are cleared. Each of the three inserts overwrites these values in
               // turn.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Links the work item to the same document id, language and version that were just
               // written to WFDocInst.
               A81WFItemId = AV17WFItemId;
               A327WFInsDocId = AV15WFInsDocId;
               A337WFInsDocLng = AV32WFInsDocLng;
               A329WFInsDocVer = AV33WFInsDocVer;
               /* Using cursor P00764 */
               pr_default.execute(2, new Object[] {A81WFItemId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFItemDoc");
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
               A242WFInsPrcId = AV16WFInsPrcId;
               // Pairs the new document id with the process instance in WFSharedDocs.
               A458WFShaInsDocId = AV15WFInsDocId;
               /* Using cursor P00765 */
               pr_default.execute(3, new Object[] {A458WFShaInsDocId, A242WFInsPrcId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFSharedDocs");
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
               // Runs only after the three inserts; it passes action 1 with the document id,
               // version, work item and user.
               new pwffiredocumentactionevent(context ).execute(  1,  AV15WFInsDocId,  AV33WFInsDocVer,  AV17WFItemId,  AV20WFUsrCod) ;
            }
         }
         else
         {
            AV14WFError = 700;
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns the context.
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
         scmdbuf = "";
         // Single-element buffers that getResults fills for cursor 0. They must exist before the
         // provider is built below, because the provider's first buffer set references them.
         P00762_A81WFItemId = new long[1] ;
         P00762_A243WFPrcId = new int[1] ;
         P00762_A241WFTaskCod = new short[1] ;
         P00762_A242WFInsPrcId = new long[1] ;
         AV34CACon = new SdtCAConSDT(context);
         GXt_char2 = "";
         AV35CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV32WFInsDocLng = "";
         A337WFInsDocLng = "";
         Gx_emsg = "";
         // Four buffer sets in cursor order; only the SELECT at index 0 returns columns, so the
         // other three are empty.
         pr_default = new DataStoreProvider(context, new pwfinternalcreatedocument__default(),
            new Object[][] {
                new Object[] {
               P00762_A81WFItemId, P00762_A243WFPrcId, P00762_A241WFTaskCod, P00762_A242WFInsPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV23fromFile ;
      private short AV14WFError ;
      private short AV41GXLvl2 ;
      private short A241WFTaskCod ;
      private short AV19WFTaskCod ;
      private short AV10authorized ;
      private short GXt_int1 ;
      private int A243WFPrcId ;
      private int AV18WFPrcId ;
      private int AV33WFInsDocVer ;
      private int GX_INS126 ;
      private int A329WFInsDocVer ;
      private int GX_INS106 ;
      private int GX_INS147 ;
      private long AV17WFItemId ;
      private long AV13WFDocId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV16WFInsPrcId ;
      private long AV15WFInsDocId ;
      private long A327WFInsDocId ;
      private long A458WFShaInsDocId ;
      private string AV22Name ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string AV32WFInsDocLng ;
      private string A337WFInsDocLng ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private string AV20WFUsrCod ;
      private string AV36CAConBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00762_A81WFItemId ;
      private int[] P00762_A243WFPrcId ;
      private short[] P00762_A241WFTaskCod ;
      private long[] P00762_A242WFInsPrcId ;
      private long aP6_WFInsDocId ;
      private short aP7_WFError ;
      private SdtCAConSDT AV34CACon ;
      private SdtCAConApiParmsSDT AV35CAConApiParms ;
   }

   public class pwfinternalcreatedocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built on first use and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null){
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix{
         get{
            if (GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return String.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order fixes the indexes: 0 is the work item SELECT, and 1 to 3 are the WFDocInst,
         // WFItemDoc and WFSharedDocs inserts used by S111.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00762;
            prmP00762 = new Object[] {
            new ParDef("AV17WFItemId",GXType.Int64,10,0)
            };
            Object[] prmP00763;
            prmP00763 = new Object[] {
            new ParDef("WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("WFInsDocLng",GXType.Char,3,0) ,
            new ParDef("WFInsDocVer",GXType.Int32,6,0)
            };
            Object[] prmP00764;
            prmP00764 = new Object[] {
            new ParDef("WFItemId",GXType.Int64,10,0) ,
            new ParDef("WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("WFInsDocLng",GXType.Char,3,0) ,
            new ParDef("WFInsDocVer",GXType.Int32,6,0)
            };
            Object[] prmP00765;
            prmP00765 = new Object[] {
            new ParDef("WFShaInsDocId",GXType.Int64,10,0) ,
            new ParDef("WFInsPrcId",GXType.Int64,10,0)
            };
            // The definitions are built only when def is still null; P00762 is a read-only fetch
            // filtered on the work item id.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00762", "SELECT WFItemId, WFPrcId, WFTaskCod, WFInsPrcId FROM WFWrkItems WHERE WFItemId = ? ORDER BY WFItemId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00762,1,GxCacheFrequency.OFF,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00763", "INSERT INTO WFDocInst(WFInsPrcId,WFInsDocId,WFInsDocLng,WFInsDocVer) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00763)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00764", "INSERT INTO WFItemDoc(WFItemId,WFInsDocId,WFInsDocLng,WFInsDocVer) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00764)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00765", "INSERT INTO WFSharedDocs(WFShaInsDocId,WFInsPrcId) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00765)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the four SELECT columns, in column order, into element 0 of each buffer
               // allocated in initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Parameters are bound in the same order as the INSERT column list: process
               // instance, document id, language, version.
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // Same binding as cursor 1, with the work item id in place of the process instance
               // id.
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
               // The document id goes first and the process instance second, matching the
               // WFSharedDocs column list.
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}
