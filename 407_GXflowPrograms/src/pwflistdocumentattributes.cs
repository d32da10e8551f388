/*
 * Returns the attributes of one document version for the caller identified by the WFUsrSH value.
 * executePrivate first resolves that value through pwfcsh, and a positive error from it ends the
 * run at once with an empty document. Otherwise it reads the first row joining the document, its
 * content type and its type record for the given id and version. It then copies title, type, icon,
 * dates, authorship, checkout data and summary into the result. When no row matches, error 160 is
 * returned. The helper class holds the SQL and maps each column into one-element buffers
 * registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;
namespace GXflow.Programs
{
   public class pwflistdocumentattributes : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that owns a new context; IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public pwflistdocumentattributes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context and leaves closing its connections to the caller.
      /// </summary>
      public pwflistdocumentattributes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous entry point. The error starts at 0 and initialize does not reset it, so any
      /// nonzero value comes from executePrivate. initialize replaces the document with a fresh
      /// empty one, so output fields start unset.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsDocId ,
                           int aP2_WFInsDocVer ,
                           out SdtWFSDTDocuments_WFSDTDocument aP3_document ,
                           out short aP4_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV36WFInsDocId = aP1_WFInsDocId;
         this.AV35WFInsDocVer = aP2_WFInsDocVer;
         this.AV22document = new SdtWFSDTDocuments_WFSDTDocument(context) ;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP3_document=this.AV22document;
         aP4_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code directly; the document is still delivered through the out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsDocId ,
                               int aP2_WFInsDocVer ,
                               out SdtWFSDTDocuments_WFSDTDocument aP3_document )
      {
         execute(aP0_WFUsrSH, aP1_WFInsDocId, aP2_WFInsDocVer, out aP3_document, out aP4_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Fills a new instance with the inputs and the caller's submit configuration, then queues
      /// its run on a thread pool thread and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsDocId ,
                                 int aP2_WFInsDocVer ,
                                 out SdtWFSDTDocuments_WFSDTDocument aP3_document ,
                                 out short aP4_WFError )
      {
         pwflistdocumentattributes objpwflistdocumentattributes;
         objpwflistdocumentattributes = new pwflistdocumentattributes();
         objpwflistdocumentattributes.AV10WFUsrSH = aP0_WFUsrSH;
         objpwflistdocumentattributes.AV36WFInsDocId = aP1_WFInsDocId;
         objpwflistdocumentattributes.AV35WFInsDocVer = aP2_WFInsDocVer;
         objpwflistdocumentattributes.AV22document = new SdtWFSDTDocuments_WFSDTDocument(context) ;
         objpwflistdocumentattributes.AV9WFError = 0 ;
         objpwflistdocumentattributes.context.SetSubmitInitialConfig(context);
         objpwflistdocumentattributes.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(object)(objpwflistdocumentattributes));
         aP3_document=this.AV22document;
         aP4_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Background wrapper: any exception from the run is logged to the event log and rethrown on
      /// the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistdocumentattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Resolves the caller before any data is read. AV8WFUsrCod receives the code but is not
         // used later here. Any error above zero stops the run with the document left empty and
         // that error returned.
         new pwfcsh(context ).execute(  this.AV10WFUsrSH, out  AV8WFUsrCod, out  AV9WFError) ;
         if ( AV9WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // Found flag: it stays 0 unless the loop body runs, which is how a missing document is
         // detected after the cursor closes.
         AV41GXLvl6 = 0;
         /* Using cursor P00KS2 */
         pr_default.execute(0, new Object[] {AV36WFInsDocId, AV35WFInsDocVer});
         // Only the first matching row is used; the break ends the loop after one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the provider's buffers into the working fields before
            // they are mapped to the document.
            A427CACtypAppId = P00KS2_A427CACtypAppId[0] ;
            A7CATypAppId = P00KS2_A7CATypAppId[0] ;
            A594CATypId = P00KS2_A594CATypId[0] ;
            A330CAConVers = P00KS2_A330CAConVers[0] ;
            A338CAConLng = P00KS2_A338CAConLng[0] ;
            A328CAConId = P00KS2_A328CAConId[0] ;
            A586CAConTit = P00KS2_A586CAConTit[0] ;
            A421CACtypId = P00KS2_A421CACtypId[0] ;
            A425CACtypDsc = P00KS2_A425CACtypDsc[0] ;
            A595CATypIcon = P00KS2_A595CATypIcon[0] ;
            // n595CATypIcon records whether the type icon column was NULL.
            n595CATypIcon = P00KS2_n595CATypIcon[0] ;
            A589CAConFchCre = P00KS2_A589CAConFchCre[0] ;
            A590CAConFchLstMod = P00KS2_A590CAConFchLstMod[0] ;
            A587CAConResp = P00KS2_A587CAConResp[0] ;
            A588CAConRspChkOut = P00KS2_A588CAConRspChkOut[0] ;
            A591CAConTmeChkOut = P00KS2_A591CAConTmeChkOut[0] ;
            A601CAConSum = P00KS2_A601CAConSum[0] ;
            A324CAConChkOut = P00KS2_A324CAConChkOut[0] ;
            A7CATypAppId = P00KS2_A7CATypAppId[0] ;
            A594CATypId = P00KS2_A594CATypId[0] ;
            A425CACtypDsc = P00KS2_A425CACtypDsc[0] ;
            A595CATypIcon = P00KS2_A595CATypIcon[0] ;
            n595CATypIcon = P00KS2_n595CATypIcon[0] ;
            // Marks that a row was found, so the no-match error below is not raised.
            AV41GXLvl6 = 1;
            AV22document.gxTpr_Id = A328CAConId;
            AV22document.gxTpr_Version = A330CAConVers;
            AV22document.gxTpr_Name = A586CAConTit;
            AV22document.gxTpr_Typeid = A421CACtypId;
            AV22document.gxTpr_Typename = A425CACtypDsc;
            AV22document.gxTpr_Icon = A595CATypIcon;
            AV22document.gxTpr_Created = A589CAConFchCre;
            AV22document.gxTpr_Updated = A590CAConFchLstMod;
            AV22document.gxTpr_Author = A587CAConResp;
            AV22document.gxTpr_Checkoutresponsable = A588CAConRspChkOut;
            AV22document.gxTpr_Checkouttime = A591CAConTmeChkOut;
            AV22document.gxTpr_Comments = A601CAConSum;
            // Normalizes the checkout state: only a stored 1 becomes 1, and every other value,
            // such as 0 or 2, becomes 0.
            if ( A324CAConChkOut == 1 )
            {
               AV22document.gxTpr_Checkedout = 1;
            }
            else
            {
               AV22document.gxTpr_Checkedout = 0;
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Still 0 means no document row exists for this id, version and the fixed language
         // filter, so error 160 is returned with an empty document.
         if ( AV41GXLvl6 == 0 )
         {
            AV9WFError = 160;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a self-created context, then exits the procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each buffer is a one-element array that receives the current row. The arrays must be
      /// created before DataStoreProvider, which receives them in the same order that getResults
      /// writes buf[0] through buf[17].
      /// </summary>
      public override void initialize( )
      {
         AV22document = new SdtWFSDTDocuments_WFSDTDocument(context);
         AV8WFUsrCod = "";
         scmdbuf = "";
         P00KS2_A427CACtypAppId = new long[1] ;
         P00KS2_A7CATypAppId = new long[1] ;
         P00KS2_A594CATypId = new int[1] ;
         P00KS2_A330CAConVers = new int[1] ;
         P00KS2_A338CAConLng = new string[] {""} ;
         P00KS2_A328CAConId = new long[1] ;
         P00KS2_A586CAConTit = new string[] {""} ;
         P00KS2_A421CACtypId = new long[1] ;
         P00KS2_A425CACtypDsc = new string[] {""} ;
         P00KS2_A595CATypIcon = new string[] {""} ;
         // The null flag for the icon sits right after the icon buffer, matching buf[10] in
         // getResults.
         P00KS2_n595CATypIcon = new bool[] {false} ;
         P00KS2_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00KS2_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00KS2_A587CAConResp = new string[] {""} ;
         P00KS2_A588CAConRspChkOut = new string[] {""} ;
         P00KS2_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00KS2_A601CAConSum = new string[] {""} ;
         P00KS2_A324CAConChkOut = new short[1] ;
         A338CAConLng = "";
         A586CAConTit = "";
         A425CACtypDsc = "";
         A595CATypIcon = "";
         A589CAConFchCre = (DateTime)(DateTime.MinValue);
         A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
         A587CAConResp = "";
         A588CAConRspChkOut = "";
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         A601CAConSum = "";
         // Binds cursor 0 to the eighteen buffers above. Moving or removing one would shift every
         // later buffer index in getResults.
         pr_default = new DataStoreProvider(context, new pwflistdocumentattributes__default(),
            new Object[][] {
                new Object[] {
               P00KS2_A427CACtypAppId, P00KS2_A7CATypAppId, P00KS2_A594CATypId, P00KS2_A330CAConVers, P00KS2_A338CAConLng, P00KS2_A328CAConId, P00KS2_A586CAConTit, P00KS2_A421CACtypId, P00KS2_A425CACtypDsc, P00KS2_A595CATypIcon,
               P00KS2_n595CATypIcon, P00KS2_A589CAConFchCre, P00KS2_A590CAConFchLstMod, P00KS2_A587CAConResp, P00KS2_A588CAConRspChkOut, P00KS2_A591CAConTmeChkOut, P00KS2_A601CAConSum, P00KS2_A324CAConChkOut
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      /// <summary>
      /// Read from configuration on first use and cached in a static field. Falls back to "Default"
      /// when the key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ((object)_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema ;
      private static string GXflowDBSchema
      {
         get {
            if ((object)_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private static string GXFlowDeclareRI
      {
         get {
            if ((object)_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema plus a dot, so "wf" gives "wf.". Yields empty when no schema is
      /// configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private short AV9WFError ;
      /// <summary>
      /// Holds 0 until a document row is read, then 1.
      /// </summary>
      private short AV41GXLvl6 ;
      private short A324CAConChkOut ;
      private int AV35WFInsDocVer ;
      private int A594CATypId ;
      private int A330CAConVers ;
      private long AV36WFInsDocId ;
      private long A427CACtypAppId ;
      private long A7CATypAppId ;
      private long A328CAConId ;
      private long A421CACtypId ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private string A586CAConTit ;
      private string A425CACtypDsc ;
      private string A595CATypIcon ;
      private string A587CAConResp ;
      private string A588CAConRspChkOut ;
      private DateTime A589CAConFchCre ;
      private DateTime A590CAConFchLstMod ;
      private DateTime A591CAConTmeChkOut ;
      private bool n595CATypIcon ;
      private string AV10WFUsrSH ;
      private string AV8WFUsrCod ;
      private string A601CAConSum ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00KS2_A427CACtypAppId ;
      private long[] P00KS2_A7CATypAppId ;
      private int[] P00KS2_A594CATypId ;
      private int[] P00KS2_A330CAConVers ;
      private string[] P00KS2_A338CAConLng ;
      private long[] P00KS2_A328CAConId ;
      private string[] P00KS2_A586CAConTit ;
      private long[] P00KS2_A421CACtypId ;
      private string[] P00KS2_A425CACtypDsc ;
      private string[] P00KS2_A595CATypIcon ;
      private bool[] P00KS2_n595CATypIcon ;
      private DateTime[] P00KS2_A589CAConFchCre ;
      private DateTime[] P00KS2_A590CAConFchLstMod ;
      private string[] P00KS2_A587CAConResp ;
      private string[] P00KS2_A588CAConRspChkOut ;
      private DateTime[] P00KS2_A591CAConTmeChkOut ;
      private string[] P00KS2_A601CAConSum ;
      private short[] P00KS2_A324CAConChkOut ;
      private SdtWFSDTDocuments_WFSDTDocument aP3_document ;
      private short aP4_WFError ;
      private SdtWFSDTDocuments_WFSDTDocument AV22document ;
   }

   /// <summary>
   /// Defines the document cursor and copies its columns into the procedure's buffers.
   /// getDataStoreName selects the configured data store.
   /// </summary>
   public class pwflistdocumentattributes__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            if ((String) (Object) _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static String _GXflowDataStore ;
      private String GXflowDBSchema
      {
         get {
            if ((String) (Object) _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static String _GXflowDBSchema ;
      private String GXFlowDeclareRI
      {
         get {
            if ((String) (Object) _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static String _GXFlowDeclareRI ;
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// def is static and built once, then shared by all instances. The query joins the document
      /// to its content type on application id and type id, and that type to its type record on its
      /// own pair of ids. It filters by document id (Int64, 10 digits) and version (Int32, 6
      /// digits) plus a literal language value. It is read-only and has result caching off.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KS2;
            prmP00KS2 = new Object[] {
            new ParDef("AV36WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("AV35WFInsDocVer",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00KS2", "SELECT T1.CACtypAppId, T2.CATypAppId, T2.CATypId, T1.CAConVers, T1.CAConLng, T1.CAConId, T1.CAConTit, T1.CACtypId, T2.CACtypDsc, T3.CATypIcon, T1.CAConFchCre, T1.CAConFchLstMod, T1.CAConResp, T1.CAConRspChkOut, T1.CAConTmeChkOut, T1.CAConSum, T1.CAConChkOut FROM ((CACon T1 INNER JOIN CACtyp T2 ON T2.CACtypAppId = T1.CACtypAppId AND T2.CACtypId = T1.CACtypId) INNER JOIN CATypes T3 ON T3.CATypAppId = T2.CATypAppId AND T3.CATypId = T2.CATypId) WHERE T1.CAConId = ? and T1.CAConLng = 'IND' and T1.CAConVers = ? ORDER BY T1.CAConId, T1.CAConLng, T1.CAConVers  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KS2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are 1-based and buffers 0-based, so column 1 fills buf[0] up to column
               // 10, which fills buf[9]. wasNull(10) is read right after column 10 and goes to
               // buf[10]. From there column k fills buf[k]: column 11 fills buf[11] and column 17
               // fills buf[17]. The language column is read with length 3, and the summary column
               // as a variable-length string.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 254);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 254);
                  ((string[]) buf[9])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
                  ((string[]) buf[13])[0] = rslt.getString(13, 254);
                  ((string[]) buf[14])[0] = rslt.getString(14, 254);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(15);
                  ((string[]) buf[16])[0] = rslt.getVarchar(16);
                  ((short[]) buf[17])[0] = rslt.getShort(17);
                  break;
         }
      }

   }

}
