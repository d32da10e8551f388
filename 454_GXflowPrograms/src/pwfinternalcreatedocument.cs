/*
 * Creates a document instance for a workflow work item and records it in the workflow tables.
 * execute copies its arguments into fields and calls initialize, which builds pr_default over the
 * four cursors of pwfinternalcreatedocument__default; ExecutePrivate then runs. ExecutePrivate
 * reads the work item, checks the user's authorization and, for file documents, the file
 * extension, then fills an SdtCAConSDT and passes it to S111. S111 calls pcaapicon and, when that
 * reports no error and the content is not temporary, inserts rows into WFDocInst, WFItemDoc and
 * WFSharedDocs and fires a document action event. The caller gets back the new instance id and a
 * short code that stays 0 unless 102, 105, 402 or 700 is set; insert failures only touch
 * context.Gx_err.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
   /// <summary>
   /// Procedure state lives in fields. AV-prefixed fields hold arguments and working values,
   /// A-prefixed fields hold column values bound as cursor parameters, and the P00762_ arrays
   /// receive the row fetched by cursor 0.
   /// </summary>
   public class pwfinternalcreatedocument : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public pwfinternalcreatedocument( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false leaves the connections open in cleanup.
      /// </summary>
      public pwfinternalcreatedocument( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both outputs are reset to 0 before the run. initialize must run before ExecutePrivate
      /// because it creates pr_default and the result buffers that the first cursor fills.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFItemId ,
                           long aP2_WFDocId ,
                           string aP3_Name ,
                           bool aP4_fromFile ,
                           string aP5_fileName ,
                           string aP6_parmCAConBlob ,
                           out long aP7_WFInsDocId ,
                           out short aP8_WFError )
      {
         this.AV20WFUsrCod = aP0_WFUsrCod;
         this.AV17WFItemId = aP1_WFItemId;
         this.AV13WFDocId = aP2_WFDocId;
         this.AV22Name = aP3_Name;
         this.AV23fromFile = aP4_fromFile;
         this.AV9fileName = aP5_fileName;
         this.AV39parmCAConBlob = aP6_parmCAConBlob;
         this.AV15WFInsDocId = 0 ;
         this.AV14WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP7_WFInsDocId=this.AV15WFInsDocId;
         aP8_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Function-style entry that returns the error code and passes the new instance id through
      /// the out parameter. The aP8_WFError field only serves as the out target; the returned value
      /// is read from AV14WFError.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               long aP1_WFItemId ,
                               long aP2_WFDocId ,
                               string aP3_Name ,
                               bool aP4_fromFile ,
                               string aP5_fileName ,
                               string aP6_parmCAConBlob ,
                               out long aP7_WFInsDocId )
      {
         execute(aP0_WFUsrCod, aP1_WFItemId, aP2_WFDocId, aP3_Name, aP4_fromFile, aP5_fileName, aP6_parmCAConBlob, out aP7_WFInsDocId, out aP8_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl. The outputs are
      /// copied back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFItemId ,
                                 long aP2_WFDocId ,
                                 string aP3_Name ,
                                 bool aP4_fromFile ,
                                 string aP5_fileName ,
                                 string aP6_parmCAConBlob ,
                                 out long aP7_WFInsDocId ,
                                 out short aP8_WFError )
      {
         this.AV20WFUsrCod = aP0_WFUsrCod;
         this.AV17WFItemId = aP1_WFItemId;
         this.AV13WFDocId = aP2_WFDocId;
         this.AV22Name = aP3_Name;
         this.AV23fromFile = aP4_fromFile;
         this.AV9fileName = aP5_fileName;
         this.AV39parmCAConBlob = aP6_parmCAConBlob;
         this.AV15WFInsDocId = 0 ;
         this.AV14WFError = 0 ;
         SubmitImpl();
         aP7_WFInsDocId=this.AV15WFInsDocId;
         aP8_WFError=this.AV14WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Works on a copy of the blob path, because pwfformatpath rewrites it by ref and the copy
         // is what later goes into the content record.
         AV36CAConBlob = AV39parmCAConBlob;
         // AV40GXLvl3 records whether cursor 0 returned a row; it stays 0 when the work item id
         // matches nothing.
         AV40GXLvl3 = 0;
         /* Using cursor P00762 */
         pr_default.execute(0, new Object[] {AV17WFItemId});
         // Status 101 marks end of data. The loop keeps at most one row because it breaks after
         // the first, which gives the process id, task code and process instance id of the item.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00762_A81WFItemId[0];
            A243WFPrcId = P00762_A243WFPrcId[0];
            A241WFTaskCod = P00762_A241WFTaskCod[0];
            A242WFInsPrcId = P00762_A242WFInsPrcId[0];
            AV40GXLvl3 = 1;
            AV18WFPrcId = A243WFPrcId;
            AV19WFTaskCod = A241WFTaskCod;
            AV16WFInsPrcId = A242WFInsPrcId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // No work item with that id sets error 102 and ends the run before any authorization or
         // content work is done.
         if ( AV40GXLvl3 == 0 )
         {
            AV14WFError = 102;
            this.cleanup();
            if (true) return;
         }
         GXt_boolean1 = AV10authorized;
         // Authorization is asked for the item's process and task together with the document type
         // id, with the literal 1 passed unchanged.
         new pwfuserhasanydocumentauthorizedaction(context ).execute(  AV20WFUsrCod,  AV18WFPrcId,  AV13WFDocId,  AV19WFTaskCod,  1, out  GXt_boolean1) ;
         AV10authorized = GXt_boolean1;
         if ( ! AV10authorized )
         {
            AV14WFError = 105;
            this.cleanup();
            if (true) return;
         }
         // The extension check only applies to file documents. A non-blank file name (blank after
         // RTrim) is checked in preference to the formatted blob path. For example, a file name of
         // "   " counts as blank, so the blob path is checked instead. Either failure sets 402.
         if ( AV23fromFile )
         {
            new pwfformatpath(context ).execute( ref  AV36CAConBlob) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9fileName)) )
            {
               if ( ! new pwfcheckdocumentextension(context).executeUdp(  AV13WFDocId,  AV36CAConBlob) )
               {
                  AV14WFError = 402;
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               if ( ! new pwfcheckdocumentextension(context).executeUdp(  AV13WFDocId,  AV9fileName) )
               {
                  AV14WFError = 402;
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         // Content record: language "IND", title from the name argument, the user as responsible
         // person, the document id as type, and the fixed 1 values for type application, state and
         // state application.
         AV34CACon = new SdtCAConSDT(context);
         AV34CACon.gxTpr_Caconlng = "IND";
         AV34CACon.gxTpr_Cacontit = AV22Name;
         AV34CACon.gxTpr_Caconresp = AV20WFUsrCod;
         AV34CACon.gxTpr_Cactypid = AV13WFDocId;
         AV34CACon.gxTpr_Cactypappid = 1;
         AV34CACon.gxTpr_Caestid = 1;
         AV34CACon.gxTpr_Caestappid = 1;
         AV34CACon.gxTpr_Caconblob = AV36CAConBlob;
         // The stored file name is the explicit one when given; otherwise pwfextractnamefromfile
         // derives it from the blob path.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9fileName)) )
         {
            AV34CACon.gxTpr_Caconflenme = AV9fileName;
         }
         else
         {
            GXt_char2 = "";
            new pwfextractnamefromfile(context ).execute(  AV36CAConBlob, out  GXt_char2) ;
            AV34CACon.gxTpr_Caconflenme = GXt_char2;
         }
         // A file document with a blank blob path is flagged temporary (Cacontmp 1), and that flag
         // makes S111 skip the workflow table inserts.
         if ( AV23fromFile && String.IsNullOrEmpty(StringUtil.RTrim( AV36CAConBlob)) )
         {
            AV34CACon.gxTpr_Cacontmp = 1;
         }
         /* Execute user subroutine: 'ADDDOCINST' */
         S111 ();
         // returnInSub is reset to false at the start of S111 and not set elsewhere, so both paths
         // end in the same cleanup.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Builds the API parameters, calls pcaapicon with the content record, and on success writes
      /// the workflow links. It reads the work item fields that ExecutePrivate set, so it must run
      /// after them.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDDOCINST' Routine */
         returnInSub = false;
         AV35CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV35CAConApiParms.gxTpr_Camode = 1;
         AV35CAConApiParms.gxTpr_Cacommit = 0;
         AV35CAConApiParms.gxTpr_Caresp = AV20WFUsrCod;
         AV35CAConApiParms.gxTpr_Cacopymd = 1;
         AV35CAConApiParms.gxTpr_Canewid = 1;
         AV35CAConApiParms.gxTpr_Caforcever = 0;
         // For file documents, Catplbased is 0, and Cadata is 1 only when the blob path is not
         // blank. Caabspath is set to 1 when the path contains "/": "docs/a.pdf" gives Cadata 1
         // and Caabspath 1, while "a.pdf" gives Cadata 1 and leaves Caabspath as created. Other
         // documents are template based with Cadata 0.
         if ( AV23fromFile )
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
         // Both SDTs go by ref, and the code reads back the error from the parameters and the new
         // Caconid and Caconvers from the content record.
         new pcaapicon(context ).execute( ref  AV34CACon, ref  AV35CAConApiParms) ;
         // A non-zero Caerr sets 700 and leaves AV15WFInsDocId at 0.
         if ( AV35CAConApiParms.gxTpr_Caerror.gxTpr_Caerr == 0 )
         {
            AV15WFInsDocId = AV34CACon.gxTpr_Caconid;
            // Only non-temporary contents get workflow rows, and all three rows use the language
            // "IND" and the version returned by the API.
            if ( AV34CACon.gxTpr_Cacontmp == 0 )
            {
               AV32WFInsDocLng = "IND";
               AV33WFInsDocVer = AV34CACon.gxTpr_Caconvers;
               // The A fields are loaded right before each execute because the cursors take their
               // parameters from them in this order.
               A242WFInsPrcId = AV16WFInsPrcId;
               A327WFInsDocId = AV15WFInsDocId;
               A337WFInsDocLng = AV32WFInsDocLng;
               A329WFInsDocVer = AV33WFInsDocVer;
               /* Using cursor P00763 */
               pr_default.execute(1, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(1);
               // SetUpdated tells the smart cache that the table changed after each insert.
               pr_default.SmartCacheProvider.SetUpdated("WFDocInst");
               // Insert status 1 records GXM_noupdate in Gx_err and Gx_emsg only. AV14WFError is
               // not changed, and the next insert still runs.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage("GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A81WFItemId = AV17WFItemId;
               A327WFInsDocId = AV15WFInsDocId;
               A337WFInsDocLng = AV32WFInsDocLng;
               A329WFInsDocVer = AV33WFInsDocVer;
               /* Using cursor P00764 */
               pr_default.execute(2, new Object[] {A81WFItemId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("WFItemDoc");
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage("GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A242WFInsPrcId = AV16WFInsPrcId;
               A458WFShaInsDocId = AV15WFInsDocId;
               /* Using cursor P00765 */
               pr_default.execute(3, new Object[] {A458WFShaInsDocId, A242WFInsPrcId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("WFSharedDocs");
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage("GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The action event is fired with action 1, the instance id, version, work item and
               // user after the three inserts, whatever Gx_err holds.
               new pwffiredocumentactionevent(context ).execute(  1,  AV15WFInsDocId,  AV33WFInsDocVer,  AV17WFItemId,  AV20WFUsrCod) ;
            }
         }
         else
         {
            AV14WFError = 700;
         }
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when this procedure owns its
      /// context.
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
      /// The one-element P00762 arrays are the row buffer for cursor 0, passed to the provider in
      /// the same column order that getResults fills. The three insert cursors get empty buffer
      /// lists.
      /// </summary>
      public override void initialize( )
      {
         AV36CAConBlob = "";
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
      }

      /// <summary>
      /// The store name is read once from the GXflowDataStore setting and cached in a static field.
      /// It falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// The schema name is cached the same way and is empty when the setting is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// The schema prefix is the schema plus "." or nothing: a schema "wf" makes the SQL name
      /// wf.[WFWrkItems], and an empty schema leaves the table name bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Static caches shared by all instances and filled on the first property access.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV14WFError ;
      private short AV40GXLvl3 ;
      private short A241WFTaskCod ;
      private short AV19WFTaskCod ;
      private int A243WFPrcId ;
      private int AV18WFPrcId ;
      private int AV33WFInsDocVer ;
      private int GX_INS126 ;
      private int A329WFInsDocVer ;
      private int GX_INS106 ;
      private int GX_INS147 ;
      private long AV17WFItemId ;
      private long AV13WFDocId ;
      private long AV15WFInsDocId ;
      private long A81WFItemId ;
      private long A242WFInsPrcId ;
      private long AV16WFInsPrcId ;
      private long A327WFInsDocId ;
      private long A458WFShaInsDocId ;
      private string AV22Name ;
      private string AV9fileName ;
      private string GXt_char2 ;
      private string AV32WFInsDocLng ;
      private string A337WFInsDocLng ;
      private string Gx_emsg ;
      private bool AV23fromFile ;
      private bool AV10authorized ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      private string AV20WFUsrCod ;
      private string AV39parmCAConBlob ;
      private string AV36CAConBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00762_A81WFItemId ;
      private int[] P00762_A243WFPrcId ;
      private short[] P00762_A241WFTaskCod ;
      private long[] P00762_A242WFInsPrcId ;
      private SdtCAConSDT AV34CACon ;
      private SdtCAConApiParmsSDT AV35CAConApiParms ;
      private long aP7_WFInsDocId ;
      private short aP8_WFError ;
   }

   /// <summary>
   /// Cursor definitions for the procedure. The order of getCursors matches the indices used in
   /// pr_default.execute: 0 is the work item select, and 1 to 3 are the WFDocInst, WFItemDoc and
   /// WFSharedDocs inserts.
   /// </summary>
   public class pwfinternalcreatedocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
          };
      }

      /// <summary>
      /// def is static and built only once. The schema prefix is concatenated into the SQL text at
      /// that moment.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00762;
            prmP00762 = new Object[] {
            new ParDef("@AV17WFItemId",GXType.Int64,10,0)
            };
            Object[] prmP00763;
            prmP00763 = new Object[] {
            new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("@WFInsDocLng",GXType.NChar,3,0) ,
            new ParDef("@WFInsDocVer",GXType.Int32,6,0)
            };
            Object[] prmP00764;
            prmP00764 = new Object[] {
            new ParDef("@WFItemId",GXType.Int64,10,0) ,
            new ParDef("@WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("@WFInsDocLng",GXType.NChar,3,0) ,
            new ParDef("@WFInsDocVer",GXType.Int32,6,0)
            };
            Object[] prmP00765;
            prmP00765 = new Object[] {
            new ParDef("@WFShaInsDocId",GXType.Int64,10,0) ,
            new ParDef("@WFInsPrcId",GXType.Int64,10,0)
            };
            // The item select reads WFWrkItems WITH (NOLOCK) by WFItemId, and its single parameter
            // is declared as Int64. The language parameter is NChar of length 3, which fits "IND".
            def= new CursorDef[] {
                new CursorDef("P00762", "SELECT [WFItemId], [WFPrcId], [WFTaskCod], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV17WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00762,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00763", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFDocInst]([WFInsPrcId], [WFInsDocId], [WFInsDocLng], [WFInsDocVer]) VALUES(@WFInsPrcId, @WFInsDocId, @WFInsDocLng, @WFInsDocVer)", GxErrorMask.GX_NOMASK,prmP00763)
                ,new CursorDef("P00764", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFItemDoc]([WFItemId], [WFInsDocId], [WFInsDocLng], [WFInsDocVer]) VALUES(@WFItemId, @WFInsDocId, @WFInsDocLng, @WFInsDocVer)", GxErrorMask.GX_NOMASK,prmP00764)
                ,new CursorDef("P00765", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFSharedDocs]([WFShaInsDocId], [WFInsPrcId]) VALUES(@WFShaInsDocId, @WFInsPrcId)", GxErrorMask.GX_NOMASK,prmP00765)
             };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows. Columns 1 to 4 go into the buffers in the order item id,
      /// process id, task code, process instance id.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      /// <summary>
      /// Resolves the provider to the configured GXflow store, cached in this class's own static
      /// field.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
