/*
 * Lists the stored versions of one document as a collection of document records. Cursor 0 reads
 * content rows for the given document id and language 'IND', joined to their content type and type
 * rows, in version order. For each row, the loop copies the columns into a new record and derives
 * the check-out, state and signed flags. It then runs cursor 1 to fetch the author's display name
 * before adding the record. pwflistdocumentversions__default holds both SQL statements and copies
 * result columns into the one-element buffers that initialize registers with the
 * DataStoreProvider. Table names carry a schema prefix taken from configuration.
 */
#pragma warning disable 162

using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwflistdocumentversions : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Besides creating its own context, it looks up the "GAM" store and the GXflow store by the
      /// configured name.
      /// </summary>
      public pwflistdocumentversions( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close the
      /// caller's connections.
      /// </summary>
      public pwflistdocumentversions( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Each call starts with a fresh collection and error 0. initialize must run before
      /// ExecutePrivate because it builds pr_default and the fetch buffers.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsDocId ,
                           out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP2_documents ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV32WFInsDocId = aP1_WFInsDocId;
         this.AV23documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_documents=this.AV23documents;
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Sends the collection out through the parameter and returns the error code.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsDocId ,
                               out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP2_documents )
      {
         execute(aP0_WFUsrSH, aP1_WFInsDocId, out aP2_documents, out aP3_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Same setup as execute, but the run goes through the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsDocId ,
                                 out GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP2_documents ,
                                 out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV32WFInsDocId = aP1_WFInsDocId;
         this.AV23documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_documents=this.AV23documents;
         aP3_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P007J2 */
         pr_default.execute(0, new Object[] {AV32WFInsDocId});
         // getStatus returns 101 when the cursor has no more rows. readNext at the bottom of the
         // loop moves to the next version row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer holds only the current row, so its values are copied into fields before
            // the next fetch overwrites them.
            A427CACtypAppId = P007J2_A427CACtypAppId[0];
            A7CATypAppId = P007J2_A7CATypAppId[0];
            A338CAConLng = P007J2_A338CAConLng[0];
            A328CAConId = P007J2_A328CAConId[0];
            A586CAConTit = P007J2_A586CAConTit[0];
            A594CATypId = P007J2_A594CATypId[0];
            A421CACtypId = P007J2_A421CACtypId[0];
            A425CACtypDsc = P007J2_A425CACtypDsc[0];
            A595CATypIcon = P007J2_A595CATypIcon[0];
            n595CATypIcon = P007J2_n595CATypIcon[0];
            A589CAConFchCre = P007J2_A589CAConFchCre[0];
            A590CAConFchLstMod = P007J2_A590CAConFchLstMod[0];
            A587CAConResp = P007J2_A587CAConResp[0];
            A588CAConRspChkOut = P007J2_A588CAConRspChkOut[0];
            A591CAConTmeChkOut = P007J2_A591CAConTmeChkOut[0];
            A324CAConChkOut = P007J2_A324CAConChkOut[0];
            A496CAEstId = P007J2_A496CAEstId[0];
            A592CAConSigned = P007J2_A592CAConSigned[0];
            n592CAConSigned = P007J2_n592CAConSigned[0];
            A330CAConVers = P007J2_A330CAConVers[0];
            A7CATypAppId = P007J2_A7CATypAppId[0];
            A594CATypId = P007J2_A594CATypId[0];
            A425CACtypDsc = P007J2_A425CACtypDsc[0];
            A595CATypIcon = P007J2_A595CATypIcon[0];
            n595CATypIcon = P007J2_n595CATypIcon[0];
            // A new record is built for every row, so each collection entry is a separate object.
            AV22document = new SdtWFSDTDocuments_WFSDTDocument(context);
            AV22document.gxTpr_Id = A328CAConId;
            AV22document.gxTpr_Version = A330CAConVers;
            AV22document.gxTpr_Name = A586CAConTit;
            AV22document.gxTpr_Catypeid = A594CATypId;
            AV22document.gxTpr_Typeid = A421CACtypId;
            AV22document.gxTpr_Typename = A425CACtypDsc;
            AV22document.gxTpr_Icon = A595CATypIcon;
            AV22document.gxTpr_Created = A589CAConFchCre;
            AV22document.gxTpr_Updated = A590CAConFchLstMod;
            // The trimmed author code is stored and is also the parameter for the user lookup
            // below.
            AV22document.gxTpr_Author = StringUtil.Trim( A587CAConResp);
            AV22document.gxTpr_Checkoutresponsable = A588CAConRspChkOut;
            AV22document.gxTpr_Checkouttime = A591CAConTmeChkOut;
            // Only 1 counts as checked out; every other value maps to 0.
            if ( A324CAConChkOut == 1 )
            {
               AV22document.gxTpr_Checkedout = 1;
            }
            else
            {
               AV22document.gxTpr_Checkedout = 0;
            }
            // State mapping: 0 gives "closed", 1 with check-out 0 gives "open.checked_in", and 1
            // with check-out 1 gives "open.checked_out". Any other combination, for example state
            // 2, leaves State at the new record's default.
            if ( A496CAEstId == 0 )
            {
               AV22document.gxTpr_State = "closed";
            }
            else if ( A496CAEstId == 1 && A324CAConChkOut == 0 )
            {
               AV22document.gxTpr_State = "open.checked_in";
            }
            else if ( A496CAEstId == 1 && A324CAConChkOut == 1 )
            {
               AV22document.gxTpr_State = "open.checked_out";
            }
            // Only 1 counts as signed; any other value maps to 0.
            if ( A592CAConSigned == 1 )
            {
               AV22document.gxTpr_Signed = 1;
            }
            else
            {
               AV22document.gxTpr_Signed = 0;
            }
            /* Using cursor P007J3 */
            pr_default.execute(1, new Object[] {AV22document.gxTpr_Author});
            // Only the first matching user is used. If no user matches, Authorname keeps the
            // record's default.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A80WFUsrCod = P007J3_A80WFUsrCod[0];
               A240WFUsrName = P007J3_A240WFUsrName[0];
               AV22document.gxTpr_Authorname = StringUtil.Trim( A240WFUsrName);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed on every pass so the cursor can be reopened with the next row's author.
            pr_default.close(1);
            AV23documents.Add(AV22document, 0);
            pr_default.readNext(0);
         }
         // Runs after the last row or right away when no version matches, in which case the
         // collection stays empty.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes all cursors. Connections are closed only if this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element fetch buffers and default values, then wires them to the
      /// cursors. The cursor 0 buffers are passed in exactly the order getResults fills buf[0] to
      /// buf[19], and cursor 1's in the order of buf[0] and buf[1].
      /// </summary>
      public override void initialize( )
      {
         AV23documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable");
         P007J2_A427CACtypAppId = new long[1] ;
         P007J2_A7CATypAppId = new long[1] ;
         P007J2_A338CAConLng = new string[] {""} ;
         P007J2_A328CAConId = new long[1] ;
         P007J2_A586CAConTit = new string[] {""} ;
         P007J2_A594CATypId = new int[1] ;
         P007J2_A421CACtypId = new long[1] ;
         P007J2_A425CACtypDsc = new string[] {""} ;
         P007J2_A595CATypIcon = new string[] {""} ;
         P007J2_n595CATypIcon = new bool[] {false} ;
         P007J2_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         P007J2_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         P007J2_A587CAConResp = new string[] {""} ;
         P007J2_A588CAConRspChkOut = new string[] {""} ;
         P007J2_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         P007J2_A324CAConChkOut = new short[1] ;
         P007J2_A496CAEstId = new long[1] ;
         P007J2_A592CAConSigned = new short[1] ;
         P007J2_n592CAConSigned = new bool[] {false} ;
         P007J2_A330CAConVers = new int[1] ;
         A338CAConLng = "";
         A586CAConTit = "";
         A425CACtypDsc = "";
         A595CATypIcon = "";
         A589CAConFchCre = (DateTime)(DateTime.MinValue);
         A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
         A587CAConResp = "";
         A588CAConRspChkOut = "";
         A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         AV22document = new SdtWFSDTDocuments_WFSDTDocument(context);
         P007J3_A80WFUsrCod = new string[] {""} ;
         P007J3_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         // The position of each array in these inner lists is the buf index used by getResults.
         // For example, P007J2_n595CATypIcon is buf[9], the icon's null flag.
         pr_default = new DataStoreProvider(context, new pwflistdocumentversions__default(),
            new Object[][] {
                new Object[] {
               P007J2_A427CACtypAppId, P007J2_A7CATypAppId, P007J2_A338CAConLng, P007J2_A328CAConId, P007J2_A586CAConTit, P007J2_A594CATypId, P007J2_A421CACtypId, P007J2_A425CACtypDsc, P007J2_A595CATypIcon, P007J2_n595CATypIcon,
               P007J2_A589CAConFchCre, P007J2_A590CAConFchLstMod, P007J2_A587CAConResp, P007J2_A588CAConRspChkOut, P007J2_A591CAConTmeChkOut, P007J2_A324CAConChkOut, P007J2_A496CAEstId, P007J2_A592CAConSigned, P007J2_n592CAConSigned, P007J2_A330CAConVers
               }
               , new Object[] {
               P007J3_A80WFUsrCod, P007J3_A240WFUsrName
               }
            }
         );
      }

      /// <summary>
      /// Read from configuration once into a static field, with "Default" as the fallback. Both
      /// constructors use it to pick the data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Returns "schema." when a schema is configured and empty otherwise. It is used in this
      /// class only by its own properties.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Static caches, so the configuration is read once per class for the whole process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string AV10WFUsrSH ;
      private short AV9WFError ;
      /// <summary>
      /// A-prefixed fields hold the current row's column values. The n-prefixed booleans hold the
      /// null flags set by wasNull in getResults.
      /// </summary>
      private short A324CAConChkOut ;
      private short A592CAConSigned ;
      private int A594CATypId ;
      private int A330CAConVers ;
      private long AV32WFInsDocId ;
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
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills with each fetched row.
      /// </summary>
      private long[] P007J2_A427CACtypAppId ;
      private long[] P007J2_A7CATypAppId ;
      private string[] P007J2_A338CAConLng ;
      private long[] P007J2_A328CAConId ;
      private string[] P007J2_A586CAConTit ;
      private int[] P007J2_A594CATypId ;
      private long[] P007J2_A421CACtypId ;
      private string[] P007J2_A425CACtypDsc ;
      private string[] P007J2_A595CATypIcon ;
      private bool[] P007J2_n595CATypIcon ;
      private DateTime[] P007J2_A589CAConFchCre ;
      private DateTime[] P007J2_A590CAConFchLstMod ;
      private string[] P007J2_A587CAConResp ;
      private string[] P007J2_A588CAConRspChkOut ;
      private DateTime[] P007J2_A591CAConTmeChkOut ;
      private short[] P007J2_A324CAConChkOut ;
      private long[] P007J2_A496CAEstId ;
      private short[] P007J2_A592CAConSigned ;
      private bool[] P007J2_n592CAConSigned ;
      private int[] P007J2_A330CAConVers ;
      private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV23documents ;
      private SdtWFSDTDocuments_WFSDTDocument AV22document ;
      /// <summary>
      /// One-element buffers for the user lookup of cursor 1.
      /// </summary>
      private string[] P007J3_A80WFUsrCod ;
      private string[] P007J3_A240WFUsrName ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> aP2_documents ;
      private short aP3_WFError ;
      /// <summary>
      /// Data stores taken from the context by the constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Data helper for the procedure above. It names the data store, builds the two cursors, defines
   /// their SQL once, and copies fetched columns into the procedure's buffers.
   /// </summary>
   public class pwflistdocumentversions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array order sets the cursor numbers: index 0 is P007J2 and index 1 is P007J3, which match
      /// the numbers passed to pr_default.execute.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call to getCursors and then shared by all
    /// instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
        if ( def == null )
        {
          Object[] prmP007J2;
          // Document id parameter, bound to @AV32WFInsDocId in the first statement.
          prmP007J2 = new Object[] {
          new ParDef("@AV32WFInsDocId",GXType.Int64,10,0)
          };
          Object[] prmP007J3;
          // Author code parameter, bound to @AV22document__Author in the user lookup.
          prmP007J3 = new Object[] {
          new ParDef("@AV22document__Author",GXType.Char,100,40)
          };
          // The first statement joins CACon to CACtyp on app id and content-type id, and to
          // CATypes on type app id and type id. The WHERE clause fixes the id and language, so the
          // ORDER BY effectively sorts by version ascending. The second statement fetches a user's
          // code and name by code, with caching set to TIME_TO_TIME, while the first has caching
          // OFF. All reads use NOLOCK.
          def= new CursorDef[] {
              new CursorDef("P007J2", "SELECT T1.[CACtypAppId], T2.[CATypAppId], T1.[CAConLng], T1.[CAConId], T1.[CAConTit], T2.[CATypId], T1.[CACtypId], T2.[CACtypDsc], T3.[CATypIcon], T1.[CAConFchCre], T1.[CAConFchLstMod], T1.[CAConResp], T1.[CAConRspChkOut], T1.[CAConTmeChkOut], T1.[CAConChkOut], T1.[CAEstId], T1.[CAConSigned], T1.[CAConVers] FROM (("+GXflowDBSchemaPrefix+"[CACon] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) INNER JOIN "+GXflowDBSchemaPrefix+"[CATypes] T3 WITH (NOLOCK) ON T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId]) WHERE T1.[CAConId] = @AV32WFInsDocId and T1.[CAConLng] = 'IND' ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007J3", "SELECT [WFUsrCod], [WFUsrName] FROM "+GXflowDBSchemaPrefix+"[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV22document__Author ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007J3,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based in SELECT order, while buf indexes follow the array order of
    /// initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Two null-flag slots shift the indexes. CATypIcon is column 9 into buf[8] with its
             // null flag in buf[9], CAConSigned is column 17 into buf[17] with its flag in
             // buf[18], and CAConVers, column 18, lands in buf[19].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 254);
                ((string[]) buf[8])[0] = rslt.getString(9, 254);
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                ((string[]) buf[12])[0] = rslt.getString(12, 254);
                ((string[]) buf[13])[0] = rslt.getString(13, 254);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(14);
                ((short[]) buf[15])[0] = rslt.getShort(15);
                ((long[]) buf[16])[0] = rslt.getLong(16);
                ((short[]) buf[17])[0] = rslt.getShort(17);
                ((bool[]) buf[18])[0] = rslt.wasNull(17);
                ((int[]) buf[19])[0] = rslt.getInt(18);
                break;
             // The user lookup returns code and name as variable-length strings.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                break;
       }
    }

    /// <summary>
    /// A separate static cache from the procedure class, so this class reads the configuration key
    /// on its own, again falling back to "Default".
    /// </summary>
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Prefixes each table name in the SQL above. An empty schema leaves names like [CACon]
    /// unqualified.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
          {
             return GXflowDBSchema+"." ;
          }
          return String.Empty;
       }
    }

    /// <summary>
    /// Static caches filled on first property access and kept for the life of the process.
    /// </summary>
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
