/*
 * Lists workflow documents that match a filter and returns one page of them, a total count and an
 * error code. execute copies the inputs into fields, initialize resets state and binds eight
 * cursors to the data store provider, and ExecutePrivate does the work. ExecutePrivate resolves
 * the caller's user code, turns the filter into LIKE patterns and day bounds, and can narrow a
 * list of content ids through full-text search and attribute matches. It then runs one of three
 * queries: by work item, by process instance, or a general counted and paged query. Each accepted
 * row is shaped into a document record by S111 and added to the output collection. The current row
 * travels between steps in shared A-prefixed fields, and the content-id list is carried in
 * AV10CAConIds.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that keeps all input, working and output state in instance fields, so
   /// execute must reset them before each run.
   /// </summary>
   public class pwflistdocuments : GXProcedure
   {
      /// <summary>
      /// Error code handed back to the caller. A non-zero value from pwfcsh stops the run early,
      /// and the general query branch sets 800 when the match count is above the configured
      /// maximum.
      /// </summary>
      private short AV38WFError ;

   /// <summary>
   /// Closes every open cursor and then ends the run. Connections are closed only when IsMain is
   /// true, which the parameterless constructor sets because that instance created its own context.
   /// An instance built on a caller's context leaves the connections open for the caller.
   /// ExecutePrivate calls this on each of its exit paths, including the early returns.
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
   /// Resets every working variable and allocates the one-element arrays that the data store
   /// provider fills on each fetch. It must run before ExecutePrivate because the cursors write
   /// only into the arrays registered here.
   /// </summary>
   public override void initialize( )
   {
      // Replaces the collection execute has just assigned, so the output holds only documents
      // added by S111 during this run.
      AV20documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable");
      AV46WFUsrCod = "";
      AV17dfromcrt = DateTime.MinValue;
      AV21dtocrt = DateTime.MinValue;
      AV18dfromupd = DateTime.MinValue;
      AV22dtoupd = DateTime.MinValue;
      AV26fullTextQuery = "";
      AV40WFInsDocName = "";
      AV11CAConResp = "";
      AV32query = "";
      AV24fromcrt = (DateTime)(DateTime.MinValue);
      AV35tocrt = (DateTime)(DateTime.MinValue);
      AV25fromupd = (DateTime)(DateTime.MinValue);
      AV36toupd = (DateTime)(DateTime.MinValue);
      // Search parameters start empty, so their Query stays blank unless the full-text search
      // branch fills it. That blank value is what the later dynParam calls receive.
      AV14CASearchConParms = new SdtCASearchConParmsSDT(context);
      AV10CAConIds = new GxSimpleCollection<long>();
      AV48attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
      AV51CAConIds_aux = new GxSimpleCollection<long>();
      AV52CACmtVal = "";
      lV52CACmtVal = "";
      A593CACmtVal = "";
      A4CAMtId = "";
      // Each P001U* array receives one column of the current row from the cursor of the same
      // prefix. Index 0 is always the live value after execute or readNext.
      P001U2_A338CAConLng = new string[] {""} ;
      P001U2_A330CAConVers = new int[1] ;
      P001U2_A328CAConId = new long[1] ;
      P001U2_A593CACmtVal = new string[] {""} ;
      P001U2_A4CAMtId = new string[] {""} ;
      P001U2_A448CAConLstVer = new short[1] ;
      P001U2_n448CAConLstVer = new bool[] {false} ;
      P001U2_A6CAMtAppId = new long[1] ;
      A338CAConLng = "";
      P001U3_A81WFItemId = new long[1] ;
      P001U3_A243WFPrcId = new int[1] ;
      P001U3_A241WFTaskCod = new short[1] ;
      P001U4_A242WFInsPrcId = new long[1] ;
      P001U4_A243WFPrcId = new int[1] ;
      lV40WFInsDocName = "";
      lV11CAConResp = "";
      lV32query = "";
      A589CAConFchCre = (DateTime)(DateTime.MinValue);
      A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
      A585WFInsDocName = "";
      A587CAConResp = "";
      P001U5_A337WFInsDocLng = new string[] {""} ;
      P001U5_A7CATypAppId = new long[1] ;
      P001U5_A327WFInsDocId = new long[1] ;
      P001U5_A587CAConResp = new string[] {""} ;
      P001U5_n587CAConResp = new bool[] {false} ;
      P001U5_A585WFInsDocName = new string[] {""} ;
      P001U5_A325CAConDel = new short[1] ;
      P001U5_n325CAConDel = new bool[] {false} ;
      P001U5_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
      P001U5_n590CAConFchLstMod = new bool[] {false} ;
      P001U5_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
      P001U5_n589CAConFchCre = new bool[] {false} ;
      P001U5_A329WFInsDocVer = new int[1] ;
      P001U5_A421CACtypId = new long[1] ;
      P001U5_n421CACtypId = new bool[] {false} ;
      P001U5_A427CACtypAppId = new long[1] ;
      P001U5_n427CACtypAppId = new bool[] {false} ;
      P001U5_A81WFItemId = new long[1] ;
      P001U5_A448CAConLstVer = new short[1] ;
      P001U5_n448CAConLstVer = new bool[] {false} ;
      P001U5_A592CAConSigned = new short[1] ;
      P001U5_n592CAConSigned = new bool[] {false} ;
      P001U5_A496CAEstId = new long[1] ;
      P001U5_n496CAEstId = new bool[] {false} ;
      P001U5_A594CATypId = new int[1] ;
      P001U5_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
      P001U5_n591CAConTmeChkOut = new bool[] {false} ;
      P001U5_A588CAConRspChkOut = new string[] {""} ;
      P001U5_n588CAConRspChkOut = new bool[] {false} ;
      P001U5_A324CAConChkOut = new short[1] ;
      P001U5_n324CAConChkOut = new bool[] {false} ;
      P001U5_A595CATypIcon = new string[] {""} ;
      P001U5_n595CATypIcon = new bool[] {false} ;
      P001U5_A425CACtypDsc = new string[] {""} ;
      A337WFInsDocLng = "";
      A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
      A588CAConRspChkOut = "";
      A595CATypIcon = "";
      A425CACtypDsc = "";
      P001U6_A337WFInsDocLng = new string[] {""} ;
      P001U6_A7CATypAppId = new long[1] ;
      P001U6_A327WFInsDocId = new long[1] ;
      P001U6_A587CAConResp = new string[] {""} ;
      P001U6_n587CAConResp = new bool[] {false} ;
      P001U6_A585WFInsDocName = new string[] {""} ;
      P001U6_A448CAConLstVer = new short[1] ;
      P001U6_n448CAConLstVer = new bool[] {false} ;
      P001U6_A325CAConDel = new short[1] ;
      P001U6_n325CAConDel = new bool[] {false} ;
      P001U6_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
      P001U6_n590CAConFchLstMod = new bool[] {false} ;
      P001U6_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
      P001U6_n589CAConFchCre = new bool[] {false} ;
      P001U6_A329WFInsDocVer = new int[1] ;
      P001U6_A421CACtypId = new long[1] ;
      P001U6_n421CACtypId = new bool[] {false} ;
      P001U6_A427CACtypAppId = new long[1] ;
      P001U6_n427CACtypAppId = new bool[] {false} ;
      P001U6_A242WFInsPrcId = new long[1] ;
      P001U6_A592CAConSigned = new short[1] ;
      P001U6_n592CAConSigned = new bool[] {false} ;
      P001U6_A496CAEstId = new long[1] ;
      P001U6_n496CAEstId = new bool[] {false} ;
      P001U6_A594CATypId = new int[1] ;
      P001U6_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
      P001U6_n591CAConTmeChkOut = new bool[] {false} ;
      P001U6_A588CAConRspChkOut = new string[] {""} ;
      P001U6_n588CAConRspChkOut = new bool[] {false} ;
      P001U6_A324CAConChkOut = new short[1] ;
      P001U6_n324CAConChkOut = new bool[] {false} ;
      P001U6_A595CATypIcon = new string[] {""} ;
      P001U6_n595CATypIcon = new bool[] {false} ;
      P001U6_A425CACtypDsc = new string[] {""} ;
      P001U7_AV15count = new long[1] ;
      P001U8_A7CATypAppId = new long[1] ;
      P001U8_A587CAConResp = new string[] {""} ;
      P001U8_n587CAConResp = new bool[] {false} ;
      P001U8_A585WFInsDocName = new string[] {""} ;
      P001U8_A327WFInsDocId = new long[1] ;
      P001U8_A448CAConLstVer = new short[1] ;
      P001U8_n448CAConLstVer = new bool[] {false} ;
      P001U8_A325CAConDel = new short[1] ;
      P001U8_n325CAConDel = new bool[] {false} ;
      P001U8_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
      P001U8_n590CAConFchLstMod = new bool[] {false} ;
      P001U8_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
      P001U8_n589CAConFchCre = new bool[] {false} ;
      P001U8_A329WFInsDocVer = new int[1] ;
      P001U8_A421CACtypId = new long[1] ;
      P001U8_n421CACtypId = new bool[] {false} ;
      P001U8_A427CACtypAppId = new long[1] ;
      P001U8_n427CACtypAppId = new bool[] {false} ;
      P001U8_A592CAConSigned = new short[1] ;
      P001U8_n592CAConSigned = new bool[] {false} ;
      P001U8_A496CAEstId = new long[1] ;
      P001U8_n496CAEstId = new bool[] {false} ;
      P001U8_A594CATypId = new int[1] ;
      P001U8_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
      P001U8_n591CAConTmeChkOut = new bool[] {false} ;
      P001U8_A588CAConRspChkOut = new string[] {""} ;
      P001U8_n588CAConRspChkOut = new bool[] {false} ;
      P001U8_A324CAConChkOut = new short[1] ;
      P001U8_n324CAConChkOut = new bool[] {false} ;
      P001U8_A595CATypIcon = new string[] {""} ;
      P001U8_n595CATypIcon = new bool[] {false} ;
      P001U8_A425CACtypDsc = new string[] {""} ;
      P001U8_A242WFInsPrcId = new long[1] ;
      P001U8_A337WFInsDocLng = new string[] {""} ;
      AV19document = new SdtWFSDTDocuments_WFSDTDocument(context);
      P001U9_A80WFUsrCod = new string[] {""} ;
      P001U9_A240WFUsrName = new string[] {""} ;
      A80WFUsrCod = "";
      A240WFUsrName = "";
      // The outer array order is the cursor index used by execute, readNext and close: 0 is
      // P001U2, 1 P001U3, 2 P001U4, 3 P001U5, 4 P001U6, 5 P001U7, 6 P001U8 and 7 P001U9. Within
      // each inner array the order has to match the column order defined by
      // pwflistdocuments__default. Reordering either level makes values land in the wrong fields.
      pr_default = new DataStoreProvider(context, new pwflistdocuments__default(),
         new Object[][] {
             new Object[] {
            P001U2_A338CAConLng, P001U2_A330CAConVers, P001U2_A328CAConId, P001U2_A593CACmtVal, P001U2_A4CAMtId, P001U2_A448CAConLstVer, P001U2_A6CAMtAppId
            }
            , new Object[] {
            P001U3_A81WFItemId, P001U3_A243WFPrcId, P001U3_A241WFTaskCod
            }
            , new Object[] {
            P001U4_A242WFInsPrcId, P001U4_A243WFPrcId
            }
            , new Object[] {
            P001U5_A337WFInsDocLng, P001U5_A7CATypAppId, P001U5_A327WFInsDocId, P001U5_A587CAConResp, P001U5_n587CAConResp, P001U5_A585WFInsDocName, P001U5_A325CAConDel, P001U5_n325CAConDel, P001U5_A590CAConFchLstMod, P001U5_n590CAConFchLstMod,
            P001U5_A589CAConFchCre, P001U5_n589CAConFchCre, P001U5_A329WFInsDocVer, P001U5_A421CACtypId, P001U5_n421CACtypId, P001U5_A427CACtypAppId, P001U5_n427CACtypAppId, P001U5_A81WFItemId, P001U5_A448CAConLstVer, P001U5_n448CAConLstVer,
            P001U5_A592CAConSigned, P001U5_n592CAConSigned, P001U5_A496CAEstId, P001U5_n496CAEstId, P001U5_A594CATypId, P001U5_A591CAConTmeChkOut, P001U5_n591CAConTmeChkOut, P001U5_A588CAConRspChkOut, P001U5_n588CAConRspChkOut, P001U5_A324CAConChkOut,
            P001U5_n324CAConChkOut, P001U5_A595CATypIcon, P001U5_n595CATypIcon, P001U5_A425CACtypDsc
            }
            , new Object[] {
            P001U6_A337WFInsDocLng, P001U6_A7CATypAppId, P001U6_A327WFInsDocId, P001U6_A587CAConResp, P001U6_n587CAConResp, P001U6_A585WFInsDocName, P001U6_A448CAConLstVer, P001U6_n448CAConLstVer, P001U6_A325CAConDel, P001U6_n325CAConDel,
            P001U6_A590CAConFchLstMod, P001U6_n590CAConFchLstMod, P001U6_A589CAConFchCre, P001U6_n589CAConFchCre, P001U6_A329WFInsDocVer, P001U6_A421CACtypId, P001U6_n421CACtypId, P001U6_A427CACtypAppId, P001U6_n427CACtypAppId, P001U6_A242WFInsPrcId,
            P001U6_A592CAConSigned, P001U6_n592CAConSigned, P001U6_A496CAEstId, P001U6_n496CAEstId, P001U6_A594CATypId, P001U6_A591CAConTmeChkOut, P001U6_n591CAConTmeChkOut, P001U6_A588CAConRspChkOut, P001U6_n588CAConRspChkOut, P001U6_A324CAConChkOut,
            P001U6_n324CAConChkOut, P001U6_A595CATypIcon, P001U6_n595CATypIcon, P001U6_A425CACtypDsc
            }
            , new Object[] {
            P001U7_AV15count
            }
            , new Object[] {
            P001U8_A7CATypAppId, P001U8_A587CAConResp, P001U8_n587CAConResp, P001U8_A585WFInsDocName, P001U8_A327WFInsDocId, P001U8_A448CAConLstVer, P001U8_n448CAConLstVer, P001U8_A325CAConDel, P001U8_n325CAConDel, P001U8_A590CAConFchLstMod,
            P001U8_n590CAConFchLstMod, P001U8_A589CAConFchCre, P001U8_n589CAConFchCre, P001U8_A329WFInsDocVer, P001U8_A421CACtypId, P001U8_n421CACtypId, P001U8_A427CACtypAppId, P001U8_n427CACtypAppId, P001U8_A592CAConSigned, P001U8_n592CAConSigned,
            P001U8_A496CAEstId, P001U8_n496CAEstId, P001U8_A594CATypId, P001U8_A591CAConTmeChkOut, P001U8_n591CAConTmeChkOut, P001U8_A588CAConRspChkOut, P001U8_n588CAConRspChkOut, P001U8_A324CAConChkOut, P001U8_n324CAConChkOut, P001U8_A595CATypIcon,
            P001U8_n595CATypIcon, P001U8_A425CACtypDsc, P001U8_A242WFInsPrcId, P001U8_A337WFInsDocLng
            }
            , new Object[] {
            P001U9_A80WFUsrCod, P001U9_A240WFUsrName
            }
         }
      );
   }

   /// <summary>
   /// Reads the data store name from configuration the first time it is needed and caches it in a
   /// static field, so all instances share one lookup. When the key is absent the name "Default" is
   /// used.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null)
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) ) _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   /// <summary>
   /// Schema name read once from configuration and cached statically. It is the empty string when
   /// the key is not configured.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null)
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) ) _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   /// <summary>
   /// Same read-once pattern as the other settings, for the GXflowDeclareRI key, with an
   /// empty-string default.
   /// </summary>
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null)
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Returns the schema name followed by a dot, or nothing at all. For example, a schema of "wf"
   /// gives "wf.", and an unset schema gives "".
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty)
            return GXflowDBSchema + ".";
         else
            return string.Empty;
      }
   }

   /// <summary>
   /// A null value means the setting has not been read yet. Once set, the value is kept for the
   /// life of the process and shared by every instance.
   /// </summary>
   private static string _GXflowDataStore = null;
   private static string _GXflowDBSchema = null;
   private static string _GXFlowDeclareRI = null;
   /// <summary>
   /// Standalone entry: creates and owns a new context, loads the data stores and marks the
   /// instance as main. Because of that mark, cleanup closes the connections when the run ends.
   /// </summary>
   public pwflistdocuments( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   /// <summary>
   /// Nested entry: reuses the caller's context, so this instance shares its connections and
   /// transaction state. IsMain is false, so cleanup leaves those connections open.
   /// </summary>
   public pwflistdocuments( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// Synchronous entry point. It stores the session handle, filter and order, clears the outputs,
   /// and then calls initialize followed by ExecutePrivate. The outputs are read back from the
   /// fields afterwards: the document page, the total count of matching rows and the error code.
   /// </summary>
   public void execute( string aP0_WFUsrSH ,
                        SdtWFSDTFilter aP1_filter ,
                        string aP2_order ,
                        out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                        out long aP4_count ,
                        out short aP5_WFError )
   {
      this.AV47WFUsrSH = aP0_WFUsrSH;
      this.AV23filter = aP1_filter;
      this.AV31order = aP2_order;
      this.AV20documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable") ;
      this.AV15count = 0 ;
      this.AV38WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP3_documents=this.AV20documents;
      aP4_count=this.AV15count;
      aP5_WFError=this.AV38WFError;
   }

   /// <summary>
   /// Same as execute, but the error code is also returned as the value. The out error is written
   /// into the aP5_WFError field.
   /// </summary>
   public short executeUdp( string aP0_WFUsrSH ,
                            SdtWFSDTFilter aP1_filter ,
                            string aP2_order ,
                            out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                            out long aP4_count )
   {
      execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_documents, out aP4_count, out aP5_WFError);
      return AV38WFError ;
   }

   /// <summary>
   /// Sets up the same inputs as execute but runs the work through SubmitImpl instead of calling
   /// initialize and ExecutePrivate directly. The outputs are copied from the fields as soon as
   /// SubmitImpl returns.
   /// </summary>
   public void executeSubmit( string aP0_WFUsrSH ,
                              SdtWFSDTFilter aP1_filter ,
                              string aP2_order ,
                              out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ,
                              out long aP4_count ,
                              out short aP5_WFError )
   {
      this.AV47WFUsrSH = aP0_WFUsrSH;
      this.AV23filter = aP1_filter;
      this.AV31order = aP2_order;
      this.AV20documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable") ;
      this.AV15count = 0 ;
      this.AV38WFError = 0 ;
      SubmitImpl();
      aP3_documents=this.AV20documents;
      aP4_count=this.AV15count;
      aP5_WFError=this.AV38WFError;
   }

   /// <summary>
   /// Main body of the procedure. In order, it resolves the user, normalizes the filter, optionally
   /// narrows content ids, resolves the process and task context, and then takes one of three query
   /// branches. Every branch that finishes normally reaches the final cleanup call.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // A blank session handle skips user resolution. AV46WFUsrCod then stays "", and each row in
      // the work item and process instance branches counts as authorized.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV47WFUsrSH), "") != 0 )
      {
         // pwfcsh turns the session handle into a user code. Any error greater than zero returns
         // at once, leaving the documents empty and the count at 0.
         new pwfcsh(context ).execute(  AV47WFUsrSH, out  AV46WFUsrCod, out  AV38WFError) ;
         if ( AV38WFError > 0 )
         {
            cleanup();
            return  ;
         }
      }
      // AV53fetch is the default page size, used when the filter gives no limit. AV54maxFetch caps
      // the total that the general branch will accept.
      new pwfgetfetchsettings(context ).execute( out  AV53fetch, out  AV54maxFetch) ;
      AV41WFInsPrcId = AV23filter.gxTpr_Processinstanceid ;
      AV39WFInsDocId = AV23filter.gxTpr_Id ;
      AV42WFItemId = AV23filter.gxTpr_Workitemid ;
      AV37WFDocId = AV23filter.gxTpr_Documenttypeid ;
      AV55WFInsDocVer = AV23filter.gxTpr_Version ;
      AV17dfromcrt = AV23filter.gxTpr_Createdfrom ;
      AV21dtocrt = AV23filter.gxTpr_Createdto ;
      AV18dfromupd = AV23filter.gxTpr_Updatedfrom ;
      AV22dtoupd = AV23filter.gxTpr_Updatedto ;
      AV26fullTextQuery = AV23filter.gxTpr_Fulltextquery ;
      // The name, author and query filters are wrapped in % for substring LIKE matching. For
      // example, "inv" becomes "%inv%", and an empty filter becomes "%%".
      AV40WFInsDocName = "%" + AV23filter.gxTpr_Name + "%" ;
      AV11CAConResp = "%" + AV23filter.gxTpr_Author + "%" ;
      AV32query = "%" + AV23filter.gxTpr_Query + "%" ;
      AV34start = AV23filter.gxTpr_Start ;
      // The page size is the filter limit when it is positive, and otherwise the fetch setting.
      // For example, limit 0 with fetch 20 gives 20, and limit 5 gives 5.
      AV29limit = (long)((AV23filter.gxTpr_Limit>0) ? AV23filter.gxTpr_Limit : AV53fetch) ;
      // DateTime.MinValue stands for "no bound" and is passed through unchanged. A real from-date
      // is truncated to midnight so the whole first day is included.
      if ( DateTime.MinValue == AV17dfromcrt)
      {
         AV24fromcrt = DateTime.MinValue ;
      }
      else
      {
         AV24fromcrt = DateTimeUtil.ResetTime( AV17dfromcrt) ;
      }
      if ( DateTime.MinValue == AV21dtocrt)
      {
         AV35tocrt = DateTime.MinValue ;
      }
      else
      {
         // A to-date moves to midnight of the following day, so that every time on the chosen day
         // falls before the bound. For example, day D at 15:30 becomes D+1 at 00:00.
         AV35tocrt = DateTimeUtil.ResetTime( (DateTime)(DateTimeUtil.DAdd(AV21dtocrt,1)) ) ;
      }
      if ( DateTime.MinValue == AV18dfromupd)
      {
         // Resetting the time of MinValue still gives MinValue, so the no-bound marker for the
         // updated-from date is the same as for the other three dates.
         AV25fromupd = DateTimeUtil.ResetTime( (DateTime)(DateTime.MinValue) ) ;
      }
      else
      {
         AV25fromupd = DateTimeUtil.ResetTime( AV18dfromupd) ;
      }
      if ( DateTime.MinValue == AV22dtoupd)
      {
         AV36toupd = DateTime.MinValue ;
      }
      else
      {
         AV36toupd = DateTimeUtil.ResetTime( (DateTime)(DateTimeUtil.DAdd(AV22dtoupd,1)) ) ;
      }
      // Full-text search runs only when the full-text query or the plain query is non-blank and
      // boolean setting 1351 is on. Otherwise AV10CAConIds stays empty, and the search parameters
      // keep a blank Query for the later dynParam calls.
      if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV26fullTextQuery), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV23filter.gxTpr_Query ), "") != 0 ) )
      {
         if ( new pwfgetsettingboolean(context).executeUdp( 1351) )
         {
            AV14CASearchConParms.gxTpr_Application = 1;
            AV14CASearchConParms.gxTpr_Language = "IND";
            // The full-text query takes priority. The plain query is used only when the full-text
            // query is blank.
            AV14CASearchConParms.gxTpr_Query = ((StringUtil.StrCmp(StringUtil.RTrim( AV26fullTextQuery), "")==0) ? AV23filter.gxTpr_Query : AV26fullTextQuery) ;
            // Fills AV10CAConIds with the content ids found by the search. The query branches
            // below then receive that list through dynParam.
            new pcasearchconinternal(context ).execute( AV14CASearchConParms, out  AV10CAConIds) ;
         }
      }
      // Each filter attribute runs one pass of cursor P001U2. The ids from the previous pass are
      // saved in AV51CAConIds_aux, AV10CAConIds is emptied, and it is refilled with the ids
      // returned for this attribute's name, value pattern and version.
      if ( AV23filter.gxTpr_Attributes.Count > 0 )
      {
         // The counter starts at 1 because it is used directly as the Item index, running from 1
         // up to Count.
         AV27i = 1 ;
         while ( AV27i <= AV23filter.gxTpr_Attributes.Count )
         {
            AV48attribute = ((SdtWFSDTAttributes_WFSDTAttribute)AV23filter.gxTpr_Attributes.Item((int)(AV27i)));
            // The ids from the previous pass, whether from search or from the last attribute, are
            // kept here before AV10CAConIds is cleared. The cursor then receives them together
            // with the pass number AV27i.
            AV51CAConIds_aux = (GxSimpleCollection<long>)(AV10CAConIds.Clone());
            AV10CAConIds.Clear();
            // The attribute value is trimmed and wrapped for substring matching. For example, "
            // red " becomes "%red%".
            AV52CACmtVal = "%" + StringUtil.Trim( AV48attribute.gxTpr_Value) + "%";
            AV56GXLvl77 = 0;
            /* Using cursor P001U2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A328CAConId ,
                                                 AV51CAConIds_aux ,
                                                 AV55WFInsDocVer ,
                                                 AV27i ,
                                                 AV14CASearchConParms.gxTpr_Query ,
                                                 A448CAConLstVer ,
                                                 A593CACmtVal ,
                                                 AV52CACmtVal ,
                                                 AV48attribute.gxTpr_Name ,
                                                 A6CAMtAppId ,
                                                 A4CAMtId } ,
                                                 new int[]{
                                                 4, 3, 4, 2, 10, 4
                                                 }
            });
            // The pattern is padded to 254 characters with extra % signs. The trailing % signs add
            // nothing to the match, so "%red%" keeps its meaning at the longer length.
            lV52CACmtVal = StringUtil.PadR( StringUtil.RTrim( AV52CACmtVal), 254, "%");
            pr_default.execute(0, new Object[] {AV48attribute.gxTpr_Name, lV52CACmtVal, AV55WFInsDocVer});
            // Reads rows until the provider reports status 101, which ends the loop. Each row's
            // content id is appended to the new id list.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A338CAConLng = P001U2_A338CAConLng[0];
               A330CAConVers = P001U2_A330CAConVers[0];
               A328CAConId = P001U2_A328CAConId[0];
               A593CACmtVal = P001U2_A593CACmtVal[0];
               A4CAMtId = P001U2_A4CAMtId[0];
               A448CAConLstVer = P001U2_A448CAConLstVer[0];
               n448CAConLstVer = P001U2_n448CAConLstVer[0];
               A6CAMtAppId = P001U2_A6CAMtAppId[0];
               A448CAConLstVer = P001U2_A448CAConLstVer[0];
               n448CAConLstVer = P001U2_n448CAConLstVer[0];
               AV56GXLvl77 = 1;
               AV10CAConIds.Add(A328CAConId, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV27i = (long)(AV27i+1) ;
         }
      }
      // The count and the counter are reset here because AV27i now changes role. In the work item
      // and process instance branches it counts authorized rows for paging and for the total.
      AV15count = 0 ;
      AV27i = 0 ;
      // Resolves the process id and task code used for authorization. With neither a work item nor
      // an instance both are 0. An instance alone gives its process from P001U4 with task 0. A
      // work item gives both values from P001U3. Only the first row is used, and when no row is
      // found the values stay as they were.
      if ( (0==AV42WFItemId) )
      {
         if ( (0==AV41WFInsPrcId) )
         {
            AV43WFPrcId = 0 ;
            AV45WFTaskCod = 0 ;
         }
         else
         {
            /* Using cursor P001U4 */
            pr_default.execute(2, new Object[] {+AV41WFInsPrcId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A242WFInsPrcId = P001U4_A242WFInsPrcId[0];
               A243WFPrcId = P001U4_A243WFPrcId[0];
               AV43WFPrcId = A243WFPrcId ;
               AV45WFTaskCod = 0 ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
      }
      else
      {
         /* Using cursor P001U3 */
         pr_default.execute(1, new Object[] {AV42WFItemId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P001U3_A81WFItemId[0];
            A243WFPrcId = P001U3_A243WFPrcId[0];
            A241WFTaskCod = P001U3_A241WFTaskCod[0];
            AV43WFPrcId = A243WFPrcId ;
            AV45WFTaskCod = A241WFTaskCod ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
      }
      // Chooses the query. A work item without an instance queries by work item (P001U5).
      // Otherwise a non-zero instance queries by instance (P001U6). Otherwise the general counted
      // and paged query runs. When both a work item and an instance are given, the instance query
      // runs, but the process and task still come from the work item.
      if ( ( 0 != AV42WFItemId ) && ( 0 == AV41WFInsPrcId ) )
      {
         /* Using cursor P001U5 */
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A327WFInsDocId ,
                                              AV10CAConIds ,
                                              AV37WFDocId ,
                                              AV55WFInsDocVer ,
                                              AV24fromcrt ,
                                              AV35tocrt ,
                                              AV25fromupd ,
                                              AV36toupd ,
                                              AV40WFInsDocName ,
                                              AV11CAConResp ,
                                              AV23filter.gxTpr_Query ,
                                              AV14CASearchConParms.gxTpr_Query ,
                                              AV23filter.gxTpr_Attributes.Count ,
                                              A427CACtypAppId ,
                                              A421CACtypId ,
                                              A329WFInsDocVer ,
                                              A589CAConFchCre ,
                                              A590CAConFchLstMod ,
                                              A585WFInsDocName ,
                                              A587CAConResp ,
                                              AV32query ,
                                              AV31order ,
                                              A325CAConDel ,
                                              AV42WFItemId ,
                                              A81WFItemId } ,
                                              new int[]{
                                              4, 4, 3, 8, 8, 8, 8, 3, 4, 10, 4, 10, 3, 8, 10, 8, 10, 10, 2, 10, 4, 4
                                              }
         });
         // The name and author patterns are padded with % to 254 characters, and the query pattern
         // to 255, before they are bound. The padded query pattern is bound twice in the execute
         // call below.
         lV40WFInsDocName = StringUtil.PadR( StringUtil.RTrim( AV40WFInsDocName), 254, "%");
         lV11CAConResp = StringUtil.PadR( StringUtil.RTrim( AV11CAConResp), 254, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         // The parameter order must match the placeholders of cursor P001U5: work item, document
         // type, version, the four date bounds, then the name, author and two query patterns.
         pr_default.execute(3, new Object[] {AV42WFItemId, AV37WFDocId, +AV55WFInsDocVer, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // Copies the current row from the provider buffers into the A fields. S111 reads these
            // fields, so the copy has to finish before S111 is called.
            A337WFInsDocLng = P001U5_A337WFInsDocLng[0];
            A7CATypAppId = P001U5_A7CATypAppId[0];
            A327WFInsDocId = P001U5_A327WFInsDocId[0];
            A587CAConResp = P001U5_A587CAConResp[0];
            n587CAConResp = P001U5_n587CAConResp[0];
            A585WFInsDocName = P001U5_A585WFInsDocName[0];
            A325CAConDel = P001U5_A325CAConDel[0];
            n325CAConDel = P001U5_n325CAConDel[0];
            A590CAConFchLstMod = P001U5_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U5_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U5_A589CAConFchCre[0];
            n589CAConFchCre = P001U5_n589CAConFchCre[0];
            A329WFInsDocVer = P001U5_A329WFInsDocVer[0];
            A421CACtypId = P001U5_A421CACtypId[0];
            n421CACtypId = P001U5_n421CACtypId[0];
            A427CACtypAppId = P001U5_A427CACtypAppId[0];
            n427CACtypAppId = P001U5_n427CACtypAppId[0];
            A81WFItemId = P001U5_A81WFItemId[0];
            A448CAConLstVer = P001U5_A448CAConLstVer[0];
            n448CAConLstVer = P001U5_n448CAConLstVer[0];
            A592CAConSigned = P001U5_A592CAConSigned[0];
            n592CAConSigned = P001U5_n592CAConSigned[0];
            A496CAEstId = P001U5_A496CAEstId[0];
            n496CAEstId = P001U5_n496CAEstId[0];
            A594CATypId = P001U5_A594CATypId[0];
            A591CAConTmeChkOut = P001U5_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U5_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U5_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U5_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U5_A324CAConChkOut[0];
            n324CAConChkOut = P001U5_n324CAConChkOut[0];
            A595CATypIcon = P001U5_A595CATypIcon[0];
            n595CATypIcon = P001U5_n595CATypIcon[0];
            A425CACtypDsc = P001U5_A425CACtypDsc[0];
            A587CAConResp = P001U5_A587CAConResp[0];
            n587CAConResp = P001U5_n587CAConResp[0];
            A585WFInsDocName = P001U5_A585WFInsDocName[0];
            A325CAConDel = P001U5_A325CAConDel[0];
            n325CAConDel = P001U5_n325CAConDel[0];
            A590CAConFchLstMod = P001U5_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U5_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U5_A589CAConFchCre[0];
            n589CAConFchCre = P001U5_n589CAConFchCre[0];
            A421CACtypId = P001U5_A421CACtypId[0];
            n421CACtypId = P001U5_n421CACtypId[0];
            A427CACtypAppId = P001U5_A427CACtypAppId[0];
            n427CACtypAppId = P001U5_n427CACtypAppId[0];
            A448CAConLstVer = P001U5_A448CAConLstVer[0];
            n448CAConLstVer = P001U5_n448CAConLstVer[0];
            A592CAConSigned = P001U5_A592CAConSigned[0];
            n592CAConSigned = P001U5_n592CAConSigned[0];
            A496CAEstId = P001U5_A496CAEstId[0];
            n496CAEstId = P001U5_n496CAEstId[0];
            A591CAConTmeChkOut = P001U5_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U5_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U5_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U5_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U5_A324CAConChkOut[0];
            n324CAConChkOut = P001U5_n324CAConChkOut[0];
            A7CATypAppId = P001U5_A7CATypAppId[0];
            A594CATypId = P001U5_A594CATypId[0];
            A425CACtypDsc = P001U5_A425CACtypDsc[0];
            A595CATypIcon = P001U5_A595CATypIcon[0];
            n595CATypIcon = P001U5_n595CATypIcon[0];
            // With a known user, pwfuserhasanydocumentauthorizedaction decides per row from the
            // user, process, task and the row's document type. Without a user, every row passes.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV46WFUsrCod), "") != 0 )
            {
               // The out result goes through a temporary because the field cannot be passed
               // directly as the out target.
               GXt_boolean1 = AV8Authorized;
               new pwfuserhasanydocumentauthorizedaction(context).execute( AV46WFUsrCod, AV43WFPrcId, A421CACtypId, AV45WFTaskCod, 0, out  GXt_boolean1) ;
               AV8Authorized = GXt_boolean1;
            }
            else
            {
               AV8Authorized = true ;
            }
            // Paging happens in memory. Only authorized rows advance AV27i. Rows before start are
            // skipped, and rows are added only while the page is below the limit. Reading
            // continues to the end so that the final AV27i equals the total. For example, start
            // 10, limit 5 and 30 authorized rows give rows 10 to 14 and a count of 30.
            if ( AV8Authorized )
            {
               if ( ! ( AV27i < AV34start ) )
               {
                  if ( AV20documents.Count < AV29limit )
                  {
                     S111 ();
                     // When S111 sets returnInSub, the cursor is closed before cleanup so it is
                     // not left open on this exit path.
                     if ( returnInSub )
                     {
                        pr_default.close(3);
                        cleanup();
                        return;
                     }
                  }
               }
               AV27i = (long)(AV27i+1) ;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // The total is every authorized row seen, not just the rows in the page.
         AV15count = AV27i ;
      }
      else if ( ( 0 != AV41WFInsPrcId ) )
      {
         /* Using cursor P001U6 */
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A327WFInsDocId ,
                                              AV10CAConIds ,
                                              AV37WFDocId ,
                                              AV55WFInsDocVer ,
                                              AV24fromcrt ,
                                              AV35tocrt ,
                                              AV25fromupd ,
                                              AV36toupd ,
                                              AV40WFInsDocName ,
                                              AV11CAConResp ,
                                              AV23filter.gxTpr_Query ,
                                              AV14CASearchConParms.gxTpr_Query ,
                                              AV23filter.gxTpr_Attributes.Count ,
                                              A427CACtypAppId ,
                                              A421CACtypId ,
                                              A329WFInsDocVer ,
                                              A589CAConFchCre ,
                                              A590CAConFchLstMod ,
                                              A448CAConLstVer ,
                                              A585WFInsDocName ,
                                              A587CAConResp ,
                                              AV32query ,
                                              AV31order ,
                                              A325CAConDel ,
                                              AV41WFInsPrcId ,
                                              A242WFInsPrcId } ,
                                              new int[]{
                                              4, 4, 3, 8, 8, 8, 8, 3, 4, 10, 4, 10, 3, 8, 10, 8, 10, 2, 10, 10, 2, 10, 4, 4
                                              }
         });
         lV40WFInsDocName = StringUtil.PadR( StringUtil.RTrim( AV40WFInsDocName), 254, "%");
         lV11CAConResp = StringUtil.PadR( StringUtil.RTrim( AV11CAConResp), 254, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         // The instance id replaces the work item id as the first parameter. The remaining
         // parameters follow the same order as the work item query.
         pr_default.execute(4, new Object[] {AV41WFInsPrcId, AV37WFDocId, +AV55WFInsDocVer, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
         while ( (pr_default.getStatus(4) != 101) )
         {
            // Loads the current row into the A fields for S111, just as the work item branch does.
            A337WFInsDocLng = P001U6_A337WFInsDocLng[0];
            A7CATypAppId = P001U6_A7CATypAppId[0];
            A327WFInsDocId = P001U6_A327WFInsDocId[0];
            A587CAConResp = P001U6_A587CAConResp[0];
            n587CAConResp = P001U6_n587CAConResp[0];
            A585WFInsDocName = P001U6_A585WFInsDocName[0];
            A448CAConLstVer = P001U6_A448CAConLstVer[0];
            n448CAConLstVer = P001U6_n448CAConLstVer[0];
            A325CAConDel = P001U6_A325CAConDel[0];
            n325CAConDel = P001U6_n325CAConDel[0];
            A590CAConFchLstMod = P001U6_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U6_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U6_A589CAConFchCre[0];
            n589CAConFchCre = P001U6_n589CAConFchCre[0];
            A329WFInsDocVer = P001U6_A329WFInsDocVer[0];
            A421CACtypId = P001U6_A421CACtypId[0];
            n421CACtypId = P001U6_n421CACtypId[0];
            A427CACtypAppId = P001U6_A427CACtypAppId[0];
            n427CACtypAppId = P001U6_n427CACtypAppId[0];
            A242WFInsPrcId = P001U6_A242WFInsPrcId[0];
            A592CAConSigned = P001U6_A592CAConSigned[0];
            n592CAConSigned = P001U6_n592CAConSigned[0];
            A496CAEstId = P001U6_A496CAEstId[0];
            n496CAEstId = P001U6_n496CAEstId[0];
            A594CATypId = P001U6_A594CATypId[0];
            A591CAConTmeChkOut = P001U6_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U6_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U6_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U6_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U6_A324CAConChkOut[0];
            n324CAConChkOut = P001U6_n324CAConChkOut[0];
            A595CATypIcon = P001U6_A595CATypIcon[0];
            n595CATypIcon = P001U6_n595CATypIcon[0];
            A425CACtypDsc = P001U6_A425CACtypDsc[0];
            A587CAConResp = P001U6_A587CAConResp[0];
            n587CAConResp = P001U6_n587CAConResp[0];
            A585WFInsDocName = P001U6_A585WFInsDocName[0];
            A448CAConLstVer = P001U6_A448CAConLstVer[0];
            n448CAConLstVer = P001U6_n448CAConLstVer[0];
            A325CAConDel = P001U6_A325CAConDel[0];
            n325CAConDel = P001U6_n325CAConDel[0];
            A590CAConFchLstMod = P001U6_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U6_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U6_A589CAConFchCre[0];
            n589CAConFchCre = P001U6_n589CAConFchCre[0];
            A421CACtypId = P001U6_A421CACtypId[0];
            n421CACtypId = P001U6_n421CACtypId[0];
            A427CACtypAppId = P001U6_A427CACtypAppId[0];
            n427CACtypAppId = P001U6_n427CACtypAppId[0];
            A592CAConSigned = P001U6_A592CAConSigned[0];
            n592CAConSigned = P001U6_n592CAConSigned[0];
            A496CAEstId = P001U6_A496CAEstId[0];
            n496CAEstId = P001U6_n496CAEstId[0];
            A591CAConTmeChkOut = P001U6_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U6_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U6_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U6_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U6_A324CAConChkOut[0];
            n324CAConChkOut = P001U6_n324CAConChkOut[0];
            A7CATypAppId = P001U6_A7CATypAppId[0];
            A594CATypId = P001U6_A594CATypId[0];
            A425CACtypDsc = P001U6_A425CACtypDsc[0];
            A595CATypIcon = P001U6_A595CATypIcon[0];
            n595CATypIcon = P001U6_n595CATypIcon[0];
            // Authorization is checked here in the same way as in the work item branch. The
            // process and task resolved earlier are combined with each row's document type.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV46WFUsrCod), "") != 0 )
            {
               GXt_boolean1 = AV8Authorized;
               new pwfuserhasanydocumentauthorizedaction(context).execute( AV46WFUsrCod, AV43WFPrcId, A421CACtypId, AV45WFTaskCod, 0, out  GXt_boolean1) ;
               AV8Authorized = GXt_boolean1;
            }
            else
            {
               AV8Authorized = true ;
            }
            if ( AV8Authorized )
            {
               // Applies the same skip-then-fill paging as the work item branch. Rows count only
               // once they are authorized.
               if ( ! ( AV27i < AV34start ) )
               {
                  if ( AV20documents.Count < AV29limit )
                  {
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        cleanup();
                        return;
                     }
                  }
               }
               AV27i = (long)(AV27i+1) ;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // Reports the total of authorized rows for this instance, including rows outside the
         // page.
         AV15count = AV27i ;
      }
      else
      {
         /* Using cursor P001U7 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A327WFInsDocId ,
                                              AV10CAConIds ,
                                              AV37WFDocId ,
                                              AV55WFInsDocVer ,
                                              AV24fromcrt ,
                                              AV35tocrt ,
                                              AV25fromupd ,
                                              AV36toupd ,
                                              AV39WFInsDocId ,
                                              AV40WFInsDocName ,
                                              AV11CAConResp ,
                                              AV23filter.gxTpr_Query ,
                                              AV23filter.gxTpr_Attributes.Count ,
                                              AV14CASearchConParms.gxTpr_Query ,
                                              A427CACtypAppId ,
                                              A421CACtypId ,
                                              A329WFInsDocVer ,
                                              A589CAConFchCre ,
                                              A590CAConFchLstMod ,
                                              A448CAConLstVer ,
                                              A585WFInsDocName ,
                                              A587CAConResp ,
                                              AV32query } ,
                                              new int[]{
                                              4, 4, 3, 8, 8, 8, 8, 4, 3, 4, 10, 4, 10, 3, 8, 10, 8, 10, 2, 10, 10
                                              }
         });
         lV40WFInsDocName = StringUtil.PadR( StringUtil.RTrim( AV40WFInsDocName), 254, "%");
         lV11CAConResp = StringUtil.PadR( StringUtil.RTrim( AV11CAConResp), 254, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         pr_default.execute(5, new Object[] {AV37WFDocId, +AV55WFInsDocVer, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, +AV39WFInsDocId, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query});
         // Reads the single count value from the buffer and then closes the cursor straight away.
         cV15count = P001U7_AV15count[0];
         pr_default.close(5);
         // AV15count was reset to 0 earlier, so this amounts to taking the queried count.
         AV15count = (long)(AV15count+cV15count) ;
         // Too many matches stop the run before any page is read. For example, with maxFetch 1000
         // and 1200 matches, the error becomes 800, the count stays 1200 and the document list
         // stays empty.
         if ( AV15count > AV54maxFetch )
         {
            AV38WFError = 800;
            cleanup();
            return  ;
         }
         // The database does the paging here: start and limit are narrowed to int and bound as the
         // paging parameters of the page query.
         GXPagingFrom8 = (int)(AV34start);
         GXPagingTo8 = (int)(AV29limit);
         /* Using cursor P001U8 */
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              A327WFInsDocId ,
                                              AV10CAConIds ,
                                              AV37WFDocId ,
                                              AV55WFInsDocVer ,
                                              AV24fromcrt ,
                                              AV35tocrt ,
                                              AV25fromupd ,
                                              AV36toupd ,
                                              AV39WFInsDocId ,
                                              AV40WFInsDocName ,
                                              AV11CAConResp ,
                                              AV23filter.gxTpr_Query ,
                                              AV23filter.gxTpr_Attributes.Count ,
                                              AV14CASearchConParms.gxTpr_Query ,
                                              A427CACtypAppId ,
                                              A421CACtypId ,
                                              A329WFInsDocVer ,
                                              A589CAConFchCre ,
                                              A590CAConFchLstMod ,
                                              A448CAConLstVer ,
                                              A585WFInsDocName ,
                                              A587CAConResp ,
                                              AV32query ,
                                              AV31order ,
                                              A325CAConDel } ,
                                              new int[]{
                                              4, 4, 3, 8, 8, 8, 8, 4, 3, 4, 10, 4, 10, 3, 8, 10, 8, 10, 2, 10, 10, 2, 10
                                              }
         });
         lV40WFInsDocName = StringUtil.PadR( StringUtil.RTrim( AV40WFInsDocName), 254, "%");
         lV11CAConResp = StringUtil.PadR( StringUtil.RTrim( AV11CAConResp), 254, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         lV32query = StringUtil.PadR( StringUtil.RTrim( AV32query), 255, "%");
         // The same filter parameters as the count query, followed by the paging values.
         // GXPagingTo8 is bound twice.
         pr_default.execute(6, new Object[] {AV37WFDocId, +AV55WFInsDocVer, AV24fromcrt, AV35tocrt, AV25fromupd, AV36toupd, +AV39WFInsDocId, lV40WFInsDocName, lV11CAConResp, lV32query, lV32query, GXPagingFrom8, GXPagingTo8, GXPagingTo8});
         while ( (pr_default.getStatus(6) != 101) )
         {
            // Loads the current page row into the A fields, which S111 reads.
            A7CATypAppId = P001U8_A7CATypAppId[0];
            A587CAConResp = P001U8_A587CAConResp[0];
            n587CAConResp = P001U8_n587CAConResp[0];
            A585WFInsDocName = P001U8_A585WFInsDocName[0];
            A327WFInsDocId = P001U8_A327WFInsDocId[0];
            A448CAConLstVer = P001U8_A448CAConLstVer[0];
            n448CAConLstVer = P001U8_n448CAConLstVer[0];
            A325CAConDel = P001U8_A325CAConDel[0];
            n325CAConDel = P001U8_n325CAConDel[0];
            A590CAConFchLstMod = P001U8_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U8_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U8_A589CAConFchCre[0];
            n589CAConFchCre = P001U8_n589CAConFchCre[0];
            A329WFInsDocVer = P001U8_A329WFInsDocVer[0];
            A421CACtypId = P001U8_A421CACtypId[0];
            n421CACtypId = P001U8_n421CACtypId[0];
            A427CACtypAppId = P001U8_A427CACtypAppId[0];
            n427CACtypAppId = P001U8_n427CACtypAppId[0];
            A592CAConSigned = P001U8_A592CAConSigned[0];
            n592CAConSigned = P001U8_n592CAConSigned[0];
            A496CAEstId = P001U8_A496CAEstId[0];
            n496CAEstId = P001U8_n496CAEstId[0];
            A594CATypId = P001U8_A594CATypId[0];
            A591CAConTmeChkOut = P001U8_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U8_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U8_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U8_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U8_A324CAConChkOut[0];
            n324CAConChkOut = P001U8_n324CAConChkOut[0];
            A595CATypIcon = P001U8_A595CATypIcon[0];
            n595CATypIcon = P001U8_n595CATypIcon[0];
            A425CACtypDsc = P001U8_A425CACtypDsc[0];
            A242WFInsPrcId = P001U8_A242WFInsPrcId[0];
            A337WFInsDocLng = P001U8_A337WFInsDocLng[0];
            A587CAConResp = P001U8_A587CAConResp[0];
            n587CAConResp = P001U8_n587CAConResp[0];
            A585WFInsDocName = P001U8_A585WFInsDocName[0];
            A448CAConLstVer = P001U8_A448CAConLstVer[0];
            n448CAConLstVer = P001U8_n448CAConLstVer[0];
            A325CAConDel = P001U8_A325CAConDel[0];
            n325CAConDel = P001U8_n325CAConDel[0];
            A590CAConFchLstMod = P001U8_A590CAConFchLstMod[0];
            n590CAConFchLstMod = P001U8_n590CAConFchLstMod[0];
            A589CAConFchCre = P001U8_A589CAConFchCre[0];
            n589CAConFchCre = P001U8_n589CAConFchCre[0];
            A421CACtypId = P001U8_A421CACtypId[0];
            n421CACtypId = P001U8_n421CACtypId[0];
            A427CACtypAppId = P001U8_A427CACtypAppId[0];
            n427CACtypAppId = P001U8_n427CACtypAppId[0];
            A592CAConSigned = P001U8_A592CAConSigned[0];
            n592CAConSigned = P001U8_n592CAConSigned[0];
            A496CAEstId = P001U8_A496CAEstId[0];
            n496CAEstId = P001U8_n496CAEstId[0];
            A591CAConTmeChkOut = P001U8_A591CAConTmeChkOut[0];
            n591CAConTmeChkOut = P001U8_n591CAConTmeChkOut[0];
            A588CAConRspChkOut = P001U8_A588CAConRspChkOut[0];
            n588CAConRspChkOut = P001U8_n588CAConRspChkOut[0];
            A324CAConChkOut = P001U8_A324CAConChkOut[0];
            n324CAConChkOut = P001U8_n324CAConChkOut[0];
            A7CATypAppId = P001U8_A7CATypAppId[0];
            A594CATypId = P001U8_A594CATypId[0];
            A425CACtypDsc = P001U8_A425CACtypDsc[0];
            A595CATypIcon = P001U8_A595CATypIcon[0];
            n595CATypIcon = P001U8_n595CATypIcon[0];
            // Every row this cursor returns is passed to S111. There is no per-user authorization
            // call like the other two branches make, and AV27i is not used as a counter here.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               cleanup();
               return;
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }
      // The normal end of all three branches, which releases cursors and connections the same way
      // the early exits do.
      cleanup();
   }

   /// <summary>
   /// Builds one output document from the current row held in the A fields and appends it to
   /// AV20documents. It also fills in the author's display name through cursor P001U9. Callers
   /// check returnInSub after each call.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      // A fresh object is created for every row because the author name and state are set only in
      // some cases. A reused object would carry those values over from the previous row.
      AV19document = new SdtWFSDTDocuments_WFSDTDocument(context);
      AV19document.gxTpr_Id = A327WFInsDocId;
      AV19document.gxTpr_Version = A329WFInsDocVer;
      AV19document.gxTpr_Name = A585WFInsDocName;
      AV19document.gxTpr_Catypeid = A594CATypId;
      AV19document.gxTpr_Typeid = A421CACtypId;
      AV19document.gxTpr_Typename = A425CACtypDsc;
      AV19document.gxTpr_Icon = A595CATypIcon;
      AV19document.gxTpr_Created = A589CAConFchCre;
      AV19document.gxTpr_Updated = A590CAConFchLstMod;
      // The author is trimmed because the trimmed value is also the key for the user lookup below.
      AV19document.gxTpr_Author = StringUtil.Trim( A587CAConResp);
      AV19document.gxTpr_Checkoutresponsable = A588CAConRspChkOut;
      AV19document.gxTpr_Checkouttime = A591CAConTmeChkOut;
      // A document is checked out only when the flag is exactly 1. Any other value, such as 0 or
      // 2, gives false, and the signed flag follows the same rule.
      AV19document.gxTpr_Checkedout = (((A324CAConChkOut==1) ? 1 : 0)!=0);
      AV19document.gxTpr_Signed = (bool)(((A592CAConSigned==1) ? true : false));
      // State is derived from the status id and the last-version flag. Status 0 or last version 0
      // gives "closed". Status 1 gives "open.checked_in" when not checked out and
      // "open.checked_out" when checked out. Any other combination, such as status 2 with last
      // version 1, assigns no state.
      if ( ( A496CAEstId == 0 ) || ( A448CAConLstVer == 0 ) )
      {
         AV19document.gxTpr_State = "closed";
      }
      else if ( ( A496CAEstId == 1 ) && ( A324CAConChkOut == 0 ) )
      {
         AV19document.gxTpr_State = "open.checked_in";
      }
      else if ( ( A496CAEstId == 1 ) && ( A324CAConChkOut == 1 ) )
      {
         AV19document.gxTpr_State = "open.checked_out";
      }
      /* Using cursor P001U9 */
      pr_default.execute(7, new Object[] {AV19document.gxTpr_Author});
      while ( (pr_default.getStatus(7) != 101) )
      {
         A80WFUsrCod = P001U9_A80WFUsrCod[0];
         A240WFUsrName = P001U9_A240WFUsrName[0];
         AV19document.gxTpr_Authorname = StringUtil.Trim( A240WFUsrName);
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(7);
      // Appends the finished document. The callers check the page limit before calling S111, so
      // this line enforces no limit.
      AV20documents.Add(AV19document, 0);
   }

   private short AV56GXLvl77 ;
   private short A448CAConLstVer ;
   private short A241WFTaskCod ;
   private short AV45WFTaskCod ;
   private short A325CAConDel ;
   private short A592CAConSigned ;
   private short A324CAConChkOut ;
   /// <summary>
   /// Version filter taken from the filter. It is bound to the attribute cursor and to every
   /// document query.
   /// </summary>
   private int AV55WFInsDocVer ;
   private int A330CAConVers ;
   private int A243WFPrcId ;
   /// <summary>
   /// Process id and task code resolved from the work item or the process instance. Both are passed
   /// to the authorization call for each row.
   /// </summary>
   private int AV43WFPrcId ;
   private int AV23filter_gxTpr_Attributes_Count ;
   private int A329WFInsDocVer ;
   private int A594CATypId ;
   private int GXPagingFrom8 ;
   private int GXPagingTo8 ;
   /// <summary>
   /// Total reported to the caller. In the general branch it comes from the count query, and in the
   /// other branches from the authorized-row counter.
   /// </summary>
   private long AV15count ;
   /// <summary>
   /// Default page size and upper limit on matches, both read from pwfgetfetchsettings.
   /// </summary>
   private long AV53fetch ;
   private long AV54maxFetch ;
   private long AV41WFInsPrcId ;
   private long AV39WFInsDocId ;
   private long AV42WFItemId ;
   private long AV37WFDocId ;
   /// <summary>
   /// Zero-based index of the first row to return and the maximum number of rows on the page.
   /// </summary>
   private long AV34start ;
   private long AV29limit ;
   /// <summary>
   /// In the attribute loop this is the 1-based attribute index. It is then reset to 0 and used as
   /// the running count of authorized rows.
   /// </summary>
   private long AV27i ;
   private long A328CAConId ;
   private long A6CAMtAppId ;
   private long A81WFItemId ;
   private long A242WFInsPrcId ;
   private long A327WFInsDocId ;
   private long A427CACtypAppId ;
   private long A421CACtypId ;
   private long A7CATypAppId ;
   private long A496CAEstId ;
   /// <summary>
   /// Holds the single value read from the count cursor before it is added to AV15count.
   /// </summary>
   private long cV15count ;
   private string AV26fullTextQuery ;
   private string AV40WFInsDocName ;
   private string AV11CAConResp ;
   private string AV32query ;
   private string AV52CACmtVal ;
   private string lV52CACmtVal ;
   private string AV14CASearchConParms_gxTpr_Query ;
   private string AV48attribute_gxTpr_Name ;
   private string A593CACmtVal ;
   private string A4CAMtId ;
   private string A338CAConLng ;
   private string AV23filter_gxTpr_Query ;
   /// <summary>
   /// Copies of the LIKE patterns padded with % to their bound lengths. They are recomputed before
   /// every execute call that uses them.
   /// </summary>
   private string lV40WFInsDocName ;
   private string lV11CAConResp ;
   private string lV32query ;
   private string A585WFInsDocName ;
   private string A587CAConResp ;
   private string A337WFInsDocLng ;
   private string A588CAConRspChkOut ;
   private string A595CATypIcon ;
   private string A425CACtypDsc ;
   private DateTime AV24fromcrt ;
   private DateTime AV35tocrt ;
   private DateTime AV25fromupd ;
   private DateTime AV36toupd ;
   /// <summary>
   /// The A-prefixed fields hold the current database row. They are shared between the fetch loops
   /// and S111, so S111 always sees the row fetched last.
   /// </summary>
   private DateTime A589CAConFchCre ;
   private DateTime A590CAConFchLstMod ;
   private DateTime A591CAConTmeChkOut ;
   private DateTime AV17dfromcrt ;
   private DateTime AV21dtocrt ;
   private DateTime AV18dfromupd ;
   private DateTime AV22dtoupd ;
   /// <summary>
   /// Flags copied from the cursor together with the column of the same name on each fetch.
   /// </summary>
   private bool n448CAConLstVer ;
   private bool n587CAConResp ;
   private bool n325CAConDel ;
   private bool n590CAConFchLstMod ;
   private bool n589CAConFchCre ;
   private bool n421CACtypId ;
   private bool n427CACtypAppId ;
   private bool n592CAConSigned ;
   private bool n496CAEstId ;
   private bool n591CAConTmeChkOut ;
   private bool n588CAConRspChkOut ;
   private bool n324CAConChkOut ;
   private bool n595CATypIcon ;
   /// <summary>
   /// Result of the authorization call for the current row, or true when no user code is known.
   /// </summary>
   private bool AV8Authorized ;
   /// <summary>
   /// Reset to false at the start of each S111 call and checked by the callers after it returns, so
   /// that they can close the cursor and clean up early.
   /// </summary>
   private bool returnInSub ;
   private bool GXt_boolean1 ;
   private string AV47WFUsrSH ;
   private string AV31order ;
   /// <summary>
   /// User code resolved from the session handle. An empty value turns off per-row authorization in
   /// the work item and process instance branches.
   /// </summary>
   private string AV46WFUsrCod ;
   private string A80WFUsrCod ;
   private string A240WFUsrName ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtWFSDTFilter AV23filter ;
   private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV20documents ;
   private SdtCASearchConParmsSDT AV14CASearchConParms ;
   /// <summary>
   /// Provider that runs the eight cursors registered in initialize, addressed by index 0 to 7.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private string[] P001U2_A338CAConLng ;
   private int[] P001U2_A330CAConVers ;
   private long[] P001U2_A328CAConId ;
   private string[] P001U2_A593CACmtVal ;
   private string[] P001U2_A4CAMtId ;
   private short[] P001U2_A448CAConLstVer ;
   private bool[] P001U2_n448CAConLstVer ;
   private long[] P001U2_A6CAMtAppId ;
   private long[] P001U3_A81WFItemId ;
   private int[] P001U3_A243WFPrcId ;
   private short[] P001U3_A241WFTaskCod ;
   private long[] P001U4_A242WFInsPrcId ;
   private int[] P001U4_A243WFPrcId ;
   private string[] P001U5_A337WFInsDocLng ;
   private long[] P001U5_A7CATypAppId ;
   private long[] P001U5_A327WFInsDocId ;
   private string[] P001U5_A587CAConResp ;
   private bool[] P001U5_n587CAConResp ;
   private string[] P001U5_A585WFInsDocName ;
   private short[] P001U5_A325CAConDel ;
   private bool[] P001U5_n325CAConDel ;
   private DateTime[] P001U5_A590CAConFchLstMod ;
   private bool[] P001U5_n590CAConFchLstMod ;
   private DateTime[] P001U5_A589CAConFchCre ;
   private bool[] P001U5_n589CAConFchCre ;
   private int[] P001U5_A329WFInsDocVer ;
   private long[] P001U5_A421CACtypId ;
   private bool[] P001U5_n421CACtypId ;
   private long[] P001U5_A427CACtypAppId ;
   private bool[] P001U5_n427CACtypAppId ;
   private long[] P001U5_A81WFItemId ;
   private short[] P001U5_A448CAConLstVer ;
   private bool[] P001U5_n448CAConLstVer ;
   private short[] P001U5_A592CAConSigned ;
   private bool[] P001U5_n592CAConSigned ;
   private long[] P001U5_A496CAEstId ;
   private bool[] P001U5_n496CAEstId ;
   private int[] P001U5_A594CATypId ;
   private DateTime[] P001U5_A591CAConTmeChkOut ;
   private bool[] P001U5_n591CAConTmeChkOut ;
   private string[] P001U5_A588CAConRspChkOut ;
   private bool[] P001U5_n588CAConRspChkOut ;
   private short[] P001U5_A324CAConChkOut ;
   private bool[] P001U5_n324CAConChkOut ;
   private string[] P001U5_A595CATypIcon ;
   private bool[] P001U5_n595CATypIcon ;
   private string[] P001U5_A425CACtypDsc ;
   private string[] P001U6_A337WFInsDocLng ;
   private long[] P001U6_A7CATypAppId ;
   private long[] P001U6_A327WFInsDocId ;
   private string[] P001U6_A587CAConResp ;
   private bool[] P001U6_n587CAConResp ;
   private string[] P001U6_A585WFInsDocName ;
   private short[] P001U6_A448CAConLstVer ;
   private bool[] P001U6_n448CAConLstVer ;
   private short[] P001U6_A325CAConDel ;
   private bool[] P001U6_n325CAConDel ;
   private DateTime[] P001U6_A590CAConFchLstMod ;
   private bool[] P001U6_n590CAConFchLstMod ;
   private DateTime[] P001U6_A589CAConFchCre ;
   private bool[] P001U6_n589CAConFchCre ;
   private int[] P001U6_A329WFInsDocVer ;
   private long[] P001U6_A421CACtypId ;
   private bool[] P001U6_n421CACtypId ;
   private long[] P001U6_A427CACtypAppId ;
   private bool[] P001U6_n427CACtypAppId ;
   private long[] P001U6_A242WFInsPrcId ;
   private short[] P001U6_A592CAConSigned ;
   private bool[] P001U6_n592CAConSigned ;
   private long[] P001U6_A496CAEstId ;
   private bool[] P001U6_n496CAEstId ;
   private int[] P001U6_A594CATypId ;
   private DateTime[] P001U6_A591CAConTmeChkOut ;
   private bool[] P001U6_n591CAConTmeChkOut ;
   private string[] P001U6_A588CAConRspChkOut ;
   private bool[] P001U6_n588CAConRspChkOut ;
   private short[] P001U6_A324CAConChkOut ;
   private bool[] P001U6_n324CAConChkOut ;
   private string[] P001U6_A595CATypIcon ;
   private bool[] P001U6_n595CATypIcon ;
   private string[] P001U6_A425CACtypDsc ;
   /// <summary>
   /// Single-column buffer that receives the row count returned by the count cursor.
   /// </summary>
   private long[] P001U7_AV15count ;
   private long[] P001U8_A7CATypAppId ;
   private string[] P001U8_A587CAConResp ;
   private bool[] P001U8_n587CAConResp ;
   private string[] P001U8_A585WFInsDocName ;
   private long[] P001U8_A327WFInsDocId ;
   private short[] P001U8_A448CAConLstVer ;
   private bool[] P001U8_n448CAConLstVer ;
   private short[] P001U8_A325CAConDel ;
   private bool[] P001U8_n325CAConDel ;
   private DateTime[] P001U8_A590CAConFchLstMod ;
   private bool[] P001U8_n590CAConFchLstMod ;
   private DateTime[] P001U8_A589CAConFchCre ;
   private bool[] P001U8_n589CAConFchCre ;
   private int[] P001U8_A329WFInsDocVer ;
   private long[] P001U8_A421CACtypId ;
   private bool[] P001U8_n421CACtypId ;
   private long[] P001U8_A427CACtypAppId ;
   private bool[] P001U8_n427CACtypAppId ;
   private short[] P001U8_A592CAConSigned ;
   private bool[] P001U8_n592CAConSigned ;
   private long[] P001U8_A496CAEstId ;
   private bool[] P001U8_n496CAEstId ;
   private int[] P001U8_A594CATypId ;
   private DateTime[] P001U8_A591CAConTmeChkOut ;
   private bool[] P001U8_n591CAConTmeChkOut ;
   private string[] P001U8_A588CAConRspChkOut ;
   private bool[] P001U8_n588CAConRspChkOut ;
   private short[] P001U8_A324CAConChkOut ;
   private bool[] P001U8_n324CAConChkOut ;
   private string[] P001U8_A595CATypIcon ;
   private bool[] P001U8_n595CATypIcon ;
   private string[] P001U8_A425CACtypDsc ;
   private long[] P001U8_A242WFInsPrcId ;
   private string[] P001U8_A337WFInsDocLng ;
   /// <summary>
   /// The document currently being built. S111 replaces it with a new object for each row.
   /// </summary>
   private SdtWFSDTDocuments_WFSDTDocument AV19document ;
   private string[] P001U9_A80WFUsrCod ;
   private string[] P001U9_A240WFUsrName ;
   private SdtWFSDTAttributes_WFSDTAttribute AV48attribute ;
   private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP3_documents ;
   private long aP4_count ;
   /// <summary>
   /// Out target that executeUdp passes to execute. The value returned to the caller is taken from
   /// AV38WFError.
   /// </summary>
   private short aP5_WFError ;
   /// <summary>
   /// Content ids produced by the full-text search and narrowed by each attribute pass. The final
   /// list is handed to every document query through dynParam.
   /// </summary>
   private GxSimpleCollection<long> AV10CAConIds ;
   /// <summary>
   /// Holds the ids from the previous pass while the attribute loop refills AV10CAConIds.
   /// </summary>
   private GxSimpleCollection<long> AV51CAConIds_aux ;
}

}
