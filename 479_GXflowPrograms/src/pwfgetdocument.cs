/*
 * Builds a document description for one content version. ExecutePrivate runs cursor 0 for the
 * given content id and version in language 'IND', joined to the content's type and type records,
 * and copies the first matching row into a WFSDTDocument. Besides the plain fields, it derives the
 * checked-out flag, the signed flag and a state string from numeric columns. It then runs cursor 1
 * with the trimmed author code to fill in the author's display name. The helper class holds both
 * SQL statements and maps result columns into the one-element buffers that initialize binds to the
 * provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetdocument : GXProcedure {
      /// <summary>
      /// The data store name is cached in a static field shared by every instance; it defaults to
      /// "Default" when the setting is absent.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema prefix for table names: "wf" becomes "wf.", and an empty schema gives no prefix.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
         get {
            if (((String)(GXflowDBSchema)).Length > 0) { return GXflowDBSchema + "." ;} else {return string.Empty;}
         }
      }

      /// <summary>
      /// Standalone constructor: it owns the context, so cleanup closes its connections.
      /// </summary>
      public pwfgetdocument( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context; IsMain false means cleanup won't close the caller's
      /// connections.
      /// </summary>
      public pwfgetdocument( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// A new empty document and an error of 0 are set before the run, so both outputs are defined
      /// even when no content row matches.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_CAConId ,
                           int aP2_CAConVers ,
                           out SdtWFSDTDocuments_WFSDTDocument aP3_document ,
                           out short aP4_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV29CAConId = aP1_CAConId;
         this.AV30CAConVers = aP2_CAConVers;
         this.AV24document = new SdtWFSDTDocuments_WFSDTDocument(context) ;
         this.AV8WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_document=this.AV24document;
         aP4_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Passes the aP4_WFError field as the error output and returns AV8WFError; nothing in
      /// ExecutePrivate changes that value from 0.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_CAConId ,
                               int aP2_CAConVers ,
                               out SdtWFSDTDocuments_WFSDTDocument aP3_document )
      {
         execute(aP0_WFUsrSH, aP1_CAConId, aP2_CAConVers, out aP3_document, out aP4_WFError);
         return AV8WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_CAConId ,
                                 int aP2_CAConVers ,
                                 out SdtWFSDTDocuments_WFSDTDocument aP3_document ,
                                 out short aP4_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV29CAConId = aP1_CAConId;
         this.AV30CAConVers = aP2_CAConVers;
         this.AV24document = new SdtWFSDTDocuments_WFSDTDocument(context) ;
         this.AV8WFError = 0 ;
         SubmitImpl();
         aP3_document=this.AV24document;
         aP4_WFError=this.AV8WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00782 */
         pr_default.execute(0, new Object[] {AV29CAConId, AV30CAConVers});
         // Status 101 ends the loop, and the break at its end keeps only the first row; the SQL's
         // ORDER BY decides which row that is.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A427CACtypAppId = P00782_A427CACtypAppId[0];
            A7CATypAppId = P00782_A7CATypAppId[0];
            A330CAConVers = P00782_A330CAConVers[0];
            A338CAConLng = P00782_A338CAConLng[0];
            A328CAConId = P00782_A328CAConId[0];
            A586CAConTit = P00782_A586CAConTit[0];
            A594CATypId = P00782_A594CATypId[0];
            A421CACtypId = P00782_A421CACtypId[0];
            A425CACtypDsc = P00782_A425CACtypDsc[0];
            A595CATypIcon = P00782_A595CATypIcon[0];
            n595CATypIcon = P00782_n595CATypIcon[0];
            A589CAConFchCre = P00782_A589CAConFchCre[0];
            A590CAConFchLstMod = P00782_A590CAConFchLstMod[0];
            A587CAConResp = P00782_A587CAConResp[0];
            A588CAConRspChkOut = P00782_A588CAConRspChkOut[0];
            A591CAConTmeChkOut = P00782_A591CAConTmeChkOut[0];
            A324CAConChkOut = P00782_A324CAConChkOut[0];
            A448CAConLstVer = P00782_A448CAConLstVer[0];
            A496CAEstId = P00782_A496CAEstId[0];
            A592CAConSigned = P00782_A592CAConSigned[0];
            n592CAConSigned = P00782_n592CAConSigned[0];
            A7CATypAppId = P00782_A7CATypAppId[0];
            A594CATypId = P00782_A594CATypId[0];
            A425CACtypDsc = P00782_A425CACtypDsc[0];
            A595CATypIcon = P00782_A595CATypIcon[0];
            n595CATypIcon = P00782_n595CATypIcon[0];
            AV24document.gxTpr_Id = A328CAConId;
            AV24document.gxTpr_Version = A330CAConVers;
            AV24document.gxTpr_Name = A586CAConTit;
            AV24document.gxTpr_Catypeid = A594CATypId;
            AV24document.gxTpr_Typeid = A421CACtypId;
            AV24document.gxTpr_Typename = A425CACtypDsc;
            AV24document.gxTpr_Icon = A595CATypIcon;
            AV24document.gxTpr_Created = A589CAConFchCre;
            AV24document.gxTpr_Updated = A590CAConFchLstMod;
            // Trim strips surrounding spaces from the responsible code, and this trimmed value is
            // also the key passed to cursor 1 below.
            AV24document.gxTpr_Author = StringUtil.Trim( A587CAConResp);
            AV24document.gxTpr_Checkoutresponsable = A588CAConRspChkOut;
            AV24document.gxTpr_Checkouttime = A591CAConTmeChkOut;
            // Only the value 1 marks the document checked out; 0 or any other number gives false.
            if ( A324CAConChkOut == 1 )
            {
               AV24document.gxTpr_Checkedout = Convert.ToBoolean(1);
            }
            else
            {
               AV24document.gxTpr_Checkedout = Convert.ToBoolean(0);
            }
            // State rules: CAEstId 0 or last-version 0 gives "closed" whatever the checkout value.
            // CAEstId 1 with checkout 0 gives "open.checked_in", and CAEstId 1 with checkout 1
            // gives "open.checked_out". Any other mix, for example CAEstId 2 with last-version 1,
            // matches no branch and leaves State as it was on the new document.
            if ( (0==A496CAEstId) || (0==A448CAConLstVer) )
            {
               AV24document.gxTpr_State = "closed";
            }
            else if ( (1==A496CAEstId) && (0==A324CAConChkOut) )
            {
               AV24document.gxTpr_State = "open.checked_in";
            }
            else if ( (1==A496CAEstId) && (1==A324CAConChkOut) )
            {
               AV24document.gxTpr_State = "open.checked_out";
            }
            // Signed is true only when the column holds 1; the null flag read for this column is
            // not consulted here.
            if ( A592CAConSigned == 1 )
            {
               AV24document.gxTpr_Signed = Convert.ToBoolean(1);
            }
            else
            {
               AV24document.gxTpr_Signed = Convert.ToBoolean(0);
            }
            /* Using cursor P00783 */
            pr_default.execute(1, new Object[] {AV24document.gxTpr_Author});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A80WFUsrCod = P00783_A80WFUsrCod[0];
               A240WFUsrName = P00783_A240WFUsrName[0];
               // If no user row matches, Authorname stays unset while Author still holds the code.
               AV24document.gxTpr_Authorname = StringUtil.Trim( A240WFUsrName);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 1 is closed inside the outer loop, before the outer break, so it never stays
            // open past this row.
            pr_default.close(1);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Cursors are released, connections close only for a standalone instance, and then ExitApp
      /// runs.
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

      public override void initialize( )
      {
         // This replaces the document that execute created, so the output is the object made here.
         AV24document = new SdtWFSDTDocuments_WFSDTDocument(context) ;
         // These buffers line up with getResults indices 0 to 20 for cursor 0; any change to one
         // list must be matched in the other and in the SELECT column order.
         P00782_A427CACtypAppId = new long[1] ;
         P00782_A7CATypAppId = new long[1] ;
         P00782_A330CAConVers = new int[1] ;
         P00782_A338CAConLng = new string[] {""} ;
         P00782_A328CAConId = new long[1] ;
         P00782_A586CAConTit = new string[] {""} ;
         P00782_A594CATypId = new int[1] ;
         P00782_A421CACtypId = new long[1] ;
         P00782_A425CACtypDsc = new string[] {""} ;
         P00782_A595CATypIcon = new string[] {""} ;
         P00782_n595CATypIcon = new bool[] {false} ;
         P00782_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P00782_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P00782_A587CAConResp = new string[] {""} ;
         P00782_A588CAConRspChkOut = new string[] {""} ;
         P00782_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P00782_A324CAConChkOut = new short[1] ;
         P00782_A448CAConLstVer = new short[1] ;
         P00782_A496CAEstId = new long[1] ;
         P00782_A592CAConSigned = new short[1] ;
         P00782_n592CAConSigned = new bool[] {false} ;
         A338CAConLng = "";
         A586CAConTit = "";
         A425CACtypDsc = "";
         A595CATypIcon = "";
         A589CAConFchCre = DateTime.MinValue;
         A590CAConFchLstMod = DateTime.MinValue;
         A587CAConResp = "";
         A588CAConRspChkOut = "";
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         // Cursor 1 buffers: index 0 takes the user code and index 1 the user name.
         P00783_A80WFUsrCod = new string[] {""} ;
         P00783_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         // The outer array is indexed by cursor: slot 0 is P00782 and slot 1 is P00783, the same
         // order getCursors returns them in.
         pr_default = new DataStoreProvider(context, new pwfgetdocument__default(),
            new Object[][] {
                new Object[] {
               P00782_A427CACtypAppId, P00782_A7CATypAppId, P00782_A330CAConVers, P00782_A338CAConLng, P00782_A328CAConId, P00782_A586CAConTit, P00782_A594CATypId, P00782_A421CACtypId, P00782_A425CACtypDsc, P00782_A595CATypIcon,
               P00782_n595CATypIcon, P00782_A589CAConFchCre, P00782_A590CAConFchLstMod, P00782_A587CAConResp, P00782_A588CAConRspChkOut, P00782_A591CAConTmeChkOut, P00782_A324CAConChkOut, P00782_A448CAConLstVer, P00782_A496CAEstId, P00782_A592CAConSigned,
               P00782_n592CAConSigned
               }
               , new Object[] {
               P00783_A80WFUsrCod, P00783_A240WFUsrName
               }
            }
         );
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV8WFError ;
      private short A324CAConChkOut ;
      private short A448CAConLstVer ;
      private short A592CAConSigned ;
      private int AV30CAConVers ;
      private int A330CAConVers ;
      private int A594CATypId ;
      private long AV29CAConId ;
      private long A427CACtypAppId ;
      private long A7CATypAppId ;
      private long A328CAConId ;
      private long A421CACtypId ;
      private long A496CAEstId ;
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
      private bool n592CAConSigned ;
      private string AV9WFUsrSH ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTDocuments_WFSDTDocument AV24document ;
      private IDataStoreProvider pr_default ;
      private long[] P00782_A427CACtypAppId ;
      private long[] P00782_A7CATypAppId ;
      private int[] P00782_A330CAConVers ;
      private string[] P00782_A338CAConLng ;
      private long[] P00782_A328CAConId ;
      private string[] P00782_A586CAConTit ;
      private int[] P00782_A594CATypId ;
      private long[] P00782_A421CACtypId ;
      private string[] P00782_A425CACtypDsc ;
      private string[] P00782_A595CATypIcon ;
      private bool[] P00782_n595CATypIcon ;
      private DateTime[] P00782_A589CAConFchCre ;
      private DateTime[] P00782_A590CAConFchLstMod ;
      private string[] P00782_A587CAConResp ;
      private string[] P00782_A588CAConRspChkOut ;
      private DateTime[] P00782_A591CAConTmeChkOut ;
      private short[] P00782_A324CAConChkOut ;
      private short[] P00782_A448CAConLstVer ;
      private long[] P00782_A496CAEstId ;
      private short[] P00782_A592CAConSigned ;
      private bool[] P00782_n592CAConSigned ;
      private string[] P00783_A80WFUsrCod ;
      private string[] P00783_A240WFUsrName ;
      private SdtWFSDTDocuments_WFSDTDocument aP3_document ;
      private short aP4_WFError ;
   }

   /// <summary>
   /// Supplies the data store name, the two cursor definitions and the column-to-buffer mapping
   /// used by pwfgetdocument.
   /// </summary>
   public class pwfgetdocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the configured store name, so both queries run on the same store the procedure
      /// opened as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix
      {
         get {
            if (((String)(GXflowDBSchema)).Length > 0) { return GXflowDBSchema + "." ;} else {return string.Empty;}
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// def is static, built on the first getCursors call and shared by all instances; the schema
      /// prefix is fixed into the SQL at that moment.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Cursor indices here must match the indices ExecutePrivate passes to pr_default.execute and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // The null check builds the definitions only once.
         if ( def == null )
         {
            Object[] prmP00782;
            // Content id is declared as Int64 with length 10 and version as Int32 with length 6,
            // matching the long and int fields passed in.
            prmP00782 = new Object[] {
            new ParDef("@AV29CAConId",GXType.Int64,10,0) ,
            new ParDef("@AV30CAConVers",GXType.Int32,6,0)
            } ;
            Object[] prmP00783;
            // The author key is declared as NChar of size 100.
            prmP00783 = new Object[] {
            new ParDef("@AV24document__Author",GXType.NChar,100,40)
            } ;
            // P00782 uses inner joins, so a content row without a matching type or type record
            // returns nothing. NOLOCK reads take no shared locks and may see uncommitted rows. The
            // language is fixed to 'IND'. Caching is OFF for the content query, while the user
            // lookup P00783 uses TIME_TO_TIME.
            def= new CursorDef[] {
                new CursorDef("P00782", "SELECT T1.[CACtypAppId], T2.[CATypAppId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T1.[CAConTit], T2.[CATypId], T1.[CACtypId], T2.[CACtypDsc], T3.[CATypIcon], T1.[CAConFchCre], T1.[CAConFchLstMod], T1.[CAConResp], T1.[CAConRspChkOut], T1.[CAConTmeChkOut], T1.[CAConChkOut], T1.[CAConLstVer], T1.[CAEstId], T1.[CAConSigned] FROM ((" + GXflowDBSchemaPrefix + "[CACon] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) INNER JOIN " + GXflowDBSchemaPrefix + "[CATypes] T3 WITH (NOLOCK) ON T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId]) WHERE T1.[CAConId] = @AV29CAConId and T1.[CAConLng] = 'IND' and T1.[CAConVers] = @AV30CAConVers ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00782,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00783", "SELECT [WFUsrCod], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV24document__Author ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00783,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered for that cursor, casting each slot to
      /// its array type.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // For cursor 0, 19 columns fill 21 buffers: buf[10] holds wasNull of column 10
               // (type icon) and buf[20] holds wasNull of column 19 (signed). Columns 1 to 10 go
               // to buf[column-1], and later ones to buf[column], so column 11, the creation date,
               // lands in buf[11]. CAConLng is read with length 3 and the other strings with 254.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 254);
                  ((string[]) buf[9])[0] = rslt.getString(10, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
                  ((string[]) buf[13])[0] = rslt.getString(13, 254);
                  ((string[]) buf[14])[0] = rslt.getString(14, 254);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(15);
                  ((short[]) buf[16])[0] = rslt.getShort(16);
                  ((short[]) buf[17])[0] = rslt.getShort(17);
                  ((long[]) buf[18])[0] = rslt.getLong(18);
                  ((short[]) buf[19])[0] = rslt.getShort(19);
                  ((bool[]) buf[20])[0] = rslt.wasNull(19);
                  return;
               // Cursor 1 reads two varchar columns, code and name, into buf[0] and buf[1].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      /// <summary>
      /// Binding is left to the base class; parms arrive in the order ExecutePrivate passed them,
      /// which matches each cursor's ParDef list.
      /// </summary>
      void IDataStoreHelper.setParameters( int Cursor ,
                                           IFieldSetter Stmt ,
                                           Object[] parms )
      {
         base.setParameters(Cursor, Stmt, parms);
      }

   }

}
