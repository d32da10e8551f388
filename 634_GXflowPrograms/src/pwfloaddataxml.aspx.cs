/*
 * Holds the SQL Server statements, and the code that binds their parameters and reads their
 * results, for a program that checks, updates and inserts rows across 27 GXflow tables through the
 * GeneXus data-access layer. cursorDefinitions builds one static table of 56 CursorDef entries,
 * once, and puts the configured schema prefix into every statement. getCursors wraps each entry in
 * a cursor at the same index. Each table gets an INSERT preceded by a keyed SELECT or UPDATE, and
 * WFUsers and WFPref get both. setParameters binds values by cursor index, and getResults copies
 * the columns of a fetched row into caller buffers for the 14 SELECT cursors.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Derives from DataStoreHelperBase and answers the IDataStoreHelper calls. The cursor index is
   /// the one key shared by getCursors, setParameters and getResults, so those three methods and
   /// the def table must stay aligned entry by entry.
   /// </summary>
   public class pwfloaddataxml__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and null until the first cursorDefinitions call. Index i holds the
      /// statement named P00CB(i+2). For example, def[0] is P00CB2 and def[55] is P00CB57, so
      /// cursor 33 in the switch statements below means P00CB35.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Static cache for the data store name. A null value means the configuration has not been
      /// read yet. Once the value is set, every instance reuses it for the life of the process.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  // GetValueOf returns false when the key is absent, and "Default" is used in that
                  // case. Because the argument is an out parameter, the call always assigns it, so
                  // the fallback simply overwrites whatever the call left there.
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
               }
               return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Static cache for the schema name, filled on first read in the same way as the data store
      /// name.
      /// </summary>
      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
               if ( _GXflowDBSchema == null )
               {
                  // A missing GXflowDBSchema key gives an empty schema, which GXflowDBSchemaPrefix
                  // turns into no prefix at all.
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
               }
               return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Static cache for the GXflowDeclareRI setting. It is filled lazily on first read and falls
      /// back to an empty string when the key is absent.
      /// </summary>
      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
               if ( _GXFlowDeclareRI == null )
               {
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
               }
               return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema prefix that is placed before every table name. For example, a schema of "wf" yields
      /// "wf.", so P00CB2 becomes "UPDATE wf.[WFLanguage] ...", while an empty schema leaves
      /// "UPDATE [WFLanguage] ...". The schema text is used as written, with a dot added and no
      /// brackets.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            // Only an exactly empty string disables the prefix. A schema made of spaces would
            // still produce a prefix.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Reports the configured data store name, or "Default" when the key is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Makes sure def exists, then wraps each definition at the same index. The 14 SELECT
      /// definitions become ForEachCursor objects, and every UPDATE and INSERT becomes an
      /// UpdateCursor. Each call allocates new cursor objects, but they all share the one static
      /// def table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because every line below dereferences def.
         cursorDefinitions();
         // The size must match the number of entries in def. A new statement needs a slot here and
         // matching cases in setParameters and, if it returns rows, in getResults.
         Cursor[] cursors = new Cursor[56];
         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         // Index 2 is P00CB4, the WFError lookup. Its row is read by getResults case 2.
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         cursors[10] = new UpdateCursor(def[10]);
         cursors[11] = new UpdateCursor(def[11]);
         // Index 12 is P00CB14, which takes no parameters because its key is a literal in the SQL.
         cursors[12] = new ForEachCursor(def[12]);
         cursors[13] = new UpdateCursor(def[13]);
         // Index 14 is P00CB16, the WFUsers read taken with UPDLOCK. UpdateCursor 15 (P00CB17)
         // then updates that row.
         cursors[14] = new ForEachCursor(def[14]);
         cursors[15] = new UpdateCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new UpdateCursor(def[17]);
         cursors[18] = new UpdateCursor(def[18]);
         cursors[19] = new ForEachCursor(def[19]);
         cursors[20] = new UpdateCursor(def[20]);
         cursors[21] = new ForEachCursor(def[21]);
         cursors[22] = new UpdateCursor(def[22]);
         cursors[23] = new ForEachCursor(def[23]);
         cursors[24] = new UpdateCursor(def[24]);
         cursors[25] = new UpdateCursor(def[25]);
         cursors[26] = new UpdateCursor(def[26]);
         cursors[27] = new UpdateCursor(def[27]);
         cursors[28] = new UpdateCursor(def[28]);
         cursors[29] = new UpdateCursor(def[29]);
         cursors[30] = new UpdateCursor(def[30]);
         cursors[31] = new UpdateCursor(def[31]);
         cursors[32] = new UpdateCursor(def[32]);
         // Index 33 is P00CB35, the 18-column WFPref read taken with UPDLOCK.
         cursors[33] = new ForEachCursor(def[33]);
         cursors[34] = new UpdateCursor(def[34]);
         cursors[35] = new UpdateCursor(def[35]);
         cursors[36] = new UpdateCursor(def[36]);
         cursors[37] = new UpdateCursor(def[37]);
         cursors[38] = new ForEachCursor(def[38]);
         cursors[39] = new UpdateCursor(def[39]);
         cursors[40] = new ForEachCursor(def[40]);
         cursors[41] = new UpdateCursor(def[41]);
         cursors[42] = new ForEachCursor(def[42]);
         cursors[43] = new UpdateCursor(def[43]);
         cursors[44] = new ForEachCursor(def[44]);
         cursors[45] = new UpdateCursor(def[45]);
         cursors[46] = new UpdateCursor(def[46]);
         cursors[47] = new UpdateCursor(def[47]);
         cursors[48] = new ForEachCursor(def[48]);
         cursors[49] = new UpdateCursor(def[49]);
         cursors[50] = new UpdateCursor(def[50]);
         cursors[51] = new UpdateCursor(def[51]);
         cursors[52] = new UpdateCursor(def[52]);
         cursors[53] = new UpdateCursor(def[53]);
         // Index 54 is the last SELECT (P00CB56). Its INSERT sits at 55.
         cursors[54] = new ForEachCursor(def[54]);
         cursors[55] = new UpdateCursor(def[55]);
         return cursors;
      }

      /// <summary>
      /// Builds the parameter descriptor arrays and then def. Each descriptor lists a parameter
      /// name, an SqlDbType and sizing numbers. The order of descriptors in an array matches the
      /// order in which the names appear in the SQL, and that order is the 1-based position
      /// setParameters fills for the same cursor.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This null check makes the build run only while def is still null. After that,
         // getCursors reuses the same statements, with the schema prefix that was in effect when
         // they were built.
         if ( def == null )
         {
            // P00CB2 changes the WFLngDsc of the WFLanguage row whose WFLngId matches. The
            // description comes first and the key second, so setParameters case 0 binds them in
            // that order.
            Object[] prmP00CB2;
            prmP00CB2 = new Object[] {
            new Object[] {"@WFLngDsc",SqlDbType.Char,50,0} ,
            new Object[] {"@AV74WFLngId",SqlDbType.Char,3,0}
            };
            // P00CB3 inserts a language. WFLngSts is written as the literal '' in the SQL, so only
            // two values are bound.
            Object[] prmP00CB3;
            prmP00CB3 = new Object[] {
            new Object[] {"@WFLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@WFLngDsc",SqlDbType.Char,50,0}
            };
            // P00CB4 checks whether a WFError code exists, reading with NOLOCK so the check takes
            // no shared locks. It returns one smallint column.
            Object[] prmP00CB4;
            prmP00CB4 = new Object[] {
            new Object[] {"@AV60WFErrCod",SqlDbType.SmallInt,4,0}
            };
            // P00CB5 inserts the error row with its code only.
            Object[] prmP00CB5;
            prmP00CB5 = new Object[] {
            new Object[] {"@WFErrCod",SqlDbType.SmallInt,4,0}
            };
            // P00CB6 looks up a one-character WFStates code, which getResults case 4 reads back as
            // a string of length 1.
            Object[] prmP00CB6;
            prmP00CB6 = new Object[] {
            new Object[] {"@AV106WFStsCod",SqlDbType.Char,1,0}
            };
            // P00CB7 inserts a state with its code and the WFStsAct value.
            Object[] prmP00CB7;
            prmP00CB7 = new Object[] {
            new Object[] {"@WFStsCod",SqlDbType.Char,1,0} ,
            new Object[] {"@WFStsAct",SqlDbType.SmallInt,1,0}
            };
            // P00CB8 and P00CB9 form the UPDATE/INSERT pair for WFEvnTypes. The UPDATE lists the
            // description before the key, and the INSERT lists the key first.
            Object[] prmP00CB8;
            prmP00CB8 = new Object[] {
            new Object[] {"@WFEvnTypeDsc",SqlDbType.Char,40,0} ,
            new Object[] {"@AV64WFEvnType",SqlDbType.SmallInt,4,0}
            };
            Object[] prmP00CB9;
            prmP00CB9 = new Object[] {
            new Object[] {"@WFEvnType",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@WFEvnTypeDsc",SqlDbType.Char,40,0}
            };
            // P00CB10 and P00CB11 form the same UPDATE/INSERT pair for WFEvnTargets, keyed by
            // WFEvnTarType.
            Object[] prmP00CB10;
            prmP00CB10 = new Object[] {
            new Object[] {"@WFEvnTarDsc",SqlDbType.Char,40,0} ,
            new Object[] {"@AV63WFEvnTarType",SqlDbType.SmallInt,2,0}
            };
            Object[] prmP00CB11;
            prmP00CB11 = new Object[] {
            new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@WFEvnTarDsc",SqlDbType.Char,40,0}
            };
            // P00CB12 matches WFDocActions rows on WFDocAcnId through the parameter @AV38WFAcnId.
            // P00CB13 inserts a row with an id and a description.
            Object[] prmP00CB12;
            prmP00CB12 = new Object[] {
            new Object[] {"@WFDocAcnDsc",SqlDbType.Char,50,0} ,
            new Object[] {"@AV38WFAcnId",SqlDbType.SmallInt,4,0}
            };
            Object[] prmP00CB13;
            prmP00CB13 = new Object[] {
            new Object[] {"@WFDocAcnId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFDocAcnDsc",SqlDbType.Char,50,0}
            };
            // Empty because P00CB14 filters on the literal WFCalId = 0. Cursor 12 therefore has no
            // case in setParameters. It falls through to setparameters30, which also has no case
            // for it, so nothing is bound.
            Object[] prmP00CB14;
            prmP00CB14 = new Object[] {
            };
            // P00CB15 inserts a calendar. setParameters case 13 lets each of its three values be
            // bound as NULL.
            Object[] prmP00CB15;
            prmP00CB15 = new Object[] {
            new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFCalName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFCalDsc",SqlDbType.Char,254,0}
            };
            // P00CB16 reads WFUsrCod and WFUsrUID WITH (UPDLOCK). SQL Server keeps an update lock
            // on the matched row until the transaction ends, so other sessions cannot take update
            // or exclusive locks on it while P00CB17 may rewrite its WFUsrUID.
            Object[] prmP00CB16;
            prmP00CB16 = new Object[] {
            new Object[] {"@AV116WFUsrCod",SqlDbType.Char,40,0}
            };
            // P00CB17 sets only WFUsrUID, keyed by WFUsrCod.
            Object[] prmP00CB17;
            prmP00CB17 = new Object[] {
            new Object[] {"@WFUsrUID",SqlDbType.Char,40,0} ,
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            };
            // P00CB18 binds 9 values, and the other 20 WFUsers columns get constants in the SQL.
            // Those constants are empty strings, integer 0, a zero-length varbinary for
            // WFUsrPhoto, and DATETIME values parsed with style 112 (ISO yyyymmdd) at the smallest
            // value SQL Server DATETIME accepts.
            Object[] prmP00CB18;
            prmP00CB18 = new Object[] {
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0} ,
            new Object[] {"@WFUsrName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFUsrEncPwd",SqlDbType.Char,60,0} ,
            new Object[] {"@WFCalId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFUsrAccLev",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFUsrAccType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFLngId",SqlDbType.Char,3,0} ,
            new Object[] {"@WFUsrInternal",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFUsrUID",SqlDbType.Char,40,0}
            };
            // P00CB19 sets WFRolUID on the WFRoles row whose Int role code matches.
            Object[] prmP00CB19;
            prmP00CB19 = new Object[] {
            new Object[] {"@WFRolUID",SqlDbType.Char,40,0} ,
            new Object[] {"@AV103WFRolCod",SqlDbType.Int,6,0}
            };
            // P00CB20 inserts a role with three bound values. WFRolExtId is written as '' and
            // WFRolDel as 0.
            Object[] prmP00CB20;
            prmP00CB20 = new Object[] {
            new Object[] {"@WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@WFRolDsc",SqlDbType.Char,100,0} ,
            new Object[] {"@WFRolUID",SqlDbType.Char,40,0}
            };
            // P00CB21 checks whether a role-user link already exists in WFRoles1. The role code is
            // bound first, but the SELECT returns the user code first, which is the order
            // getResults case 19 reads.
            Object[] prmP00CB21;
            prmP00CB21 = new Object[] {
            new Object[] {"@AV103WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV116WFUsrCod",SqlDbType.Char,40,0}
            };
            // P00CB22 inserts the link with WFUsrRolSub and WFURUsrSub set to ''.
            Object[] prmP00CB22;
            prmP00CB22 = new Object[] {
            new Object[] {"@WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@WFUsrCod",SqlDbType.Char,40,0}
            };
            // P00CB23 checks WFDataTypesAccCtrl on its two-part key of type and method. Both parts
            // are 60-character strings.
            Object[] prmP00CB23;
            prmP00CB23 = new Object[] {
            new Object[] {"@AV57WFDtaType",SqlDbType.Char,60,0} ,
            new Object[] {"@AV59WFDtaTypeMethod",SqlDbType.Char,60,0}
            };
            // P00CB24 inserts the type, the method and a one-digit access level.
            Object[] prmP00CB24;
            prmP00CB24 = new Object[] {
            new Object[] {"@WFDtaType",SqlDbType.Char,60,0} ,
            new Object[] {"@WFDtaTypeMethod",SqlDbType.Char,60,0} ,
            new Object[] {"@WFDtaTypeAccLev",SqlDbType.SmallInt,1,0}
            };
            // P00CB25 and P00CB26 check and insert WFAPIAccControl rows by API name. The INSERT
            // also binds an access level.
            Object[] prmP00CB25;
            prmP00CB25 = new Object[] {
            new Object[] {"@AV44WFAPIName",SqlDbType.Char,40,0}
            };
            Object[] prmP00CB26;
            prmP00CB26 = new Object[] {
            new Object[] {"@WFAPIName",SqlDbType.Char,40,0} ,
            new Object[] {"@WFAPIAccLvl",SqlDbType.SmallInt,1,0}
            };
            // P00CB27 updates WFCApp. Its SET list runs in the reverse of the INSERT's column
            // order, with the key last, and setParameters case 25 fills positions in this order,
            // not in the INSERT's order.
            Object[] prmP00CB27;
            prmP00CB27 = new Object[] {
            new Object[] {"@WFCAppParm",SqlDbType.Char,255,0} ,
            new Object[] {"@WFCAppObj",SqlDbType.Char,255,0} ,
            new Object[] {"@WFCAppDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFCAppName",SqlDbType.Char,100,0} ,
            new Object[] {"@AV48WFCAppId",SqlDbType.Char,100,0}
            };
            // P00CB28 inserts WFCApp, with the key first and the other columns in table order.
            Object[] prmP00CB28;
            prmP00CB28 = new Object[] {
            new Object[] {"@WFCAppId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFCAppName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFCAppDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFCAppObj",SqlDbType.Char,255,0} ,
            new Object[] {"@WFCAppParm",SqlDbType.Char,255,0}
            };
            // P00CB29 updates WFActions with nine values. setParameters case 27 reads 11 parms
            // entries, because WFActIconId and WFActAccLvl each come with a null flag. For
            // example, if parms[4] is true, position 5 is bound as NULL Decimal and parms[5] is
            // ignored.
            Object[] prmP00CB29;
            prmP00CB29 = new Object[] {
            new Object[] {"@WFActMulSel",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActAplSel",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActBch",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActObj",SqlDbType.Char,255,0} ,
            new Object[] {"@WFActIconId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@WFActAccLvl",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFActName",SqlDbType.Char,100,0} ,
            new Object[] {"@AV41WFActId",SqlDbType.Char,100,0}
            };
            // P00CB30 inserts WFActions. In setParameters case 28, WFActAccLvl (position 4) and
            // WFActIconId (position 9) are the nullable values.
            Object[] prmP00CB30;
            prmP00CB30 = new Object[] {
            new Object[] {"@WFActId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFActName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFActDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFActAccLvl",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActObj",SqlDbType.Char,255,0} ,
            new Object[] {"@WFActBch",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActAplSel",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActMulSel",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFActIconId",SqlDbType.Decimal,10,0}
            };
            // P00CB31 updates the access level and order of a WFCAppAct row, matched on both its
            // application id and action id.
            Object[] prmP00CB31;
            prmP00CB31 = new Object[] {
            new Object[] {"@WFCAppActAccLvl",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFCAppActOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV48WFCAppId",SqlDbType.Char,100,0} ,
            new Object[] {"@AV41WFActId",SqlDbType.Char,100,0}
            };
            // P00CB32 inserts the application-action link. Its order and access level come after
            // the two ids.
            Object[] prmP00CB32;
            prmP00CB32 = new Object[] {
            new Object[] {"@WFCAppId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFActId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFCAppActOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFCAppActAccLvl",SqlDbType.SmallInt,1,0}
            };
            // P00CB33 updates WFPrefGrp with five values, with the group id as the last parameter.
            Object[] prmP00CB33;
            prmP00CB33 = new Object[] {
            new Object[] {"@WFPrefGrpParGrpId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefGrpType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefGrpDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFPrefGrpOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefGrpName",SqlDbType.Char,100,0} ,
            new Object[] {"@AV86WFPrefGrpId",SqlDbType.SmallInt,4,0}
            };
            // P00CB34 inserts a WFPrefGrp row with six bound values. WFPrefGrpIconId is written as
            // the literal 0.
            Object[] prmP00CB34;
            prmP00CB34 = new Object[] {
            new Object[] {"@WFPrefGrpId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefGrpName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefGrpDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFPrefGrpType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefGrpOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefGrpParGrpId",SqlDbType.SmallInt,4,0}
            };
            // P00CB35 reads all 18 WFPref columns WITH (UPDLOCK), with its cache frequency set to
            // OFF. getResults case 33 unpacks the row.
            Object[] prmP00CB35;
            prmP00CB35 = new Object[] {
            new Object[] {"@AV91WFPrefId",SqlDbType.SmallInt,4,0}
            };
            // P00CB36 rewrites all 17 non-key WFPref columns. The key, @WFPrefId, is the
            // eighteenth and last parameter.
            Object[] prmP00CB36;
            prmP00CB36 = new Object[] {
            new Object[] {"@WFPrefType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefDefValue",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefEnb",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFPrefScope",SqlDbType.Char,20,0} ,
            new Object[] {"@WFPrefGrpId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefCtrlType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefDef",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefEnbDef",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefDepId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefDepVal",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefPro",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefIsPwd",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefValue",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefVis",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefId",SqlDbType.SmallInt,4,0}
            };
            // P00CB37 inserts a WFPref row with the same 18 columns as P00CB36, key first.
            Object[] prmP00CB37;
            prmP00CB37 = new Object[] {
            new Object[] {"@WFPrefId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFPrefType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefScope",SqlDbType.Char,20,0} ,
            new Object[] {"@WFPrefValue",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefDefValue",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefDef",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefEnb",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefEnbDef",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefVis",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefGrpId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefCtrlType",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefDepId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefDepVal",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefPro",SqlDbType.Char,1,0} ,
            new Object[] {"@WFPrefIsPwd",SqlDbType.Char,1,0}
            };
            // P00CB38 updates a WFPref1 row matched on preference id and value string. P00CB39
            // inserts such a row.
            Object[] prmP00CB38;
            prmP00CB38 = new Object[] {
            new Object[] {"@WFPrefValOrder",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefText",SqlDbType.Char,20,0} ,
            new Object[] {"@AV91WFPrefId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV99WFPrefVal",SqlDbType.Char,100,0}
            };
            Object[] prmP00CB39;
            prmP00CB39 = new Object[] {
            new Object[] {"@WFPrefId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFPrefVal",SqlDbType.Char,100,0} ,
            new Object[] {"@WFPrefText",SqlDbType.Char,20,0} ,
            new Object[] {"@WFPrefValOrder",SqlDbType.SmallInt,4,0}
            };
            // CAError ids are declared Decimal with size 10, and both setParameters and getResults
            // carry them as long.
            Object[] prmP00CB40;
            prmP00CB40 = new Object[] {
            new Object[] {"@AV20CAErrId",SqlDbType.Decimal,10,0}
            };
            Object[] prmP00CB41;
            prmP00CB41 = new Object[] {
            new Object[] {"@CAErrId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CAErrDsc",SqlDbType.Char,254,0}
            };
            // P00CB42 and P00CB43 check and insert a CACvtFleExt mapping, keyed by the source
            // extension, with a target extension.
            Object[] prmP00CB42;
            prmP00CB42 = new Object[] {
            new Object[] {"@AV17CACfeFrmExt",SqlDbType.Char,50,0}
            };
            Object[] prmP00CB43;
            prmP00CB43 = new Object[] {
            new Object[] {"@CACfeFrmExt",SqlDbType.Char,50,0} ,
            new Object[] {"@CACfeToExt",SqlDbType.Char,50,0}
            };
            // P00CB44 checks whether a CAApp row exists for a decimal id.
            Object[] prmP00CB44;
            prmP00CB44 = new Object[] {
            new Object[] {"@AV14CAAppId",SqlDbType.Decimal,10,0}
            };
            // P00CB45 inserts a CAApp row with seven bound values. CAAppPathFdr is the only
            // VarChar among them, and CAAppSchReq, CAAppSchIdxPath and CAAppCertsFdr get the
            // constants 0, '' and '' in the SQL.
            Object[] prmP00CB45;
            prmP00CB45 = new Object[] {
            new Object[] {"@CAAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CAAppDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@CAAppEstReq",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CAAppAudReq",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CAAppTyp",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@CAAppPathFdr",SqlDbType.VarChar,400,254} ,
            new Object[] {"@CAAppAutInsCert",SqlDbType.SmallInt,1,0}
            };
            // P00CB46 checks a CAEstate row on its two decimal keys. Its SELECT lists CAEstId
            // first, the reverse of the parameter order.
            Object[] prmP00CB46;
            prmP00CB46 = new Object[] {
            new Object[] {"@AV21CAEstAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV23CAEstId",SqlDbType.Decimal,10,0}
            };
            // P00CB47 inserts the CAEstate row with both keys and a description.
            Object[] prmP00CB47;
            prmP00CB47 = new Object[] {
            new Object[] {"@CAEstAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CAEstId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CAEstDsc",SqlDbType.Char,254,0}
            };
            // P00CB48 updates four CATypes columns, matched on the decimal application id and the
            // Int type id.
            Object[] prmP00CB48;
            prmP00CB48 = new Object[] {
            new Object[] {"@CATypIcon",SqlDbType.Char,254,0} ,
            new Object[] {"@CATypMime",SqlDbType.Char,254,0} ,
            new Object[] {"@CATypExt",SqlDbType.Char,3,0} ,
            new Object[] {"@CAtypName",SqlDbType.Char,50,0} ,
            new Object[] {"@AV24CATypAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV27CATypId",SqlDbType.Int,6,0}
            };
            // P00CB49 inserts CATypes. The last three columns (extension, MIME type and icon) are
            // nullable in setParameters case 47.
            Object[] prmP00CB49;
            prmP00CB49 = new Object[] {
            new Object[] {"@CATypAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CATypId",SqlDbType.Int,6,0} ,
            new Object[] {"@CAtypName",SqlDbType.Char,50,0} ,
            new Object[] {"@CATypExt",SqlDbType.Char,3,0} ,
            new Object[] {"@CATypMime",SqlDbType.Char,254,0} ,
            new Object[] {"@CATypIcon",SqlDbType.Char,254,0}
            };
            // Empty because P00CB50 matches the literal keys CATplAppId = 1 and CATplId = 0.
            // Cursor 48 therefore has no parameters to bind.
            Object[] prmP00CB50;
            prmP00CB50 = new Object[] {
            };
            // P00CB51 inserts CATpl with three bound values. CATplBlob gets a zero-length
            // varbinary, and the three remaining text columns get ''.
            Object[] prmP00CB51;
            prmP00CB51 = new Object[] {
            new Object[] {"@CATplAppId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CATplId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@CATplDsc",SqlDbType.Char,254,0}
            };
            // P00CB52 updates WFMenus with five values. The menu id is last.
            Object[] prmP00CB52;
            prmP00CB52 = new Object[] {
            new Object[] {"@WFMenuIconId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@WFMenuOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFMenuAccLvl",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFMenuDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFMenuName",SqlDbType.Char,100,0} ,
            new Object[] {"@AV76WFMenuId",SqlDbType.Char,100,0}
            };
            // P00CB53 inserts WFMenus, with the id first and the icon id last.
            Object[] prmP00CB53;
            prmP00CB53 = new Object[] {
            new Object[] {"@WFMenuId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFMenuName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFMenuDsc",SqlDbType.Char,254,0} ,
            new Object[] {"@WFMenuAccLvl",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFMenuOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFMenuIconId",SqlDbType.Decimal,10,0}
            };
            // P00CB54 updates a WFSubMenus row matched on both the menu id and the submenu id.
            Object[] prmP00CB54;
            prmP00CB54 = new Object[] {
            new Object[] {"@WFSubMenuIconId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@WFSubMenuOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFSubMenuVis",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@AV76WFMenuId",SqlDbType.Char,100,0} ,
            new Object[] {"@AV108WFSubMenuId",SqlDbType.Char,100,0}
            };
            // P00CB55 inserts the submenu with its visibility, order and icon id.
            Object[] prmP00CB55;
            prmP00CB55 = new Object[] {
            new Object[] {"@WFMenuId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFSubMenuId",SqlDbType.Char,100,0} ,
            new Object[] {"@WFSubMenuVis",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@WFSubMenuOrd",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFSubMenuIconId",SqlDbType.Decimal,10,0}
            };
            // P00CB56 checks whether a WFNotTpl id exists, with its cache frequency set to OFF.
            Object[] prmP00CB56;
            prmP00CB56 = new Object[] {
            new Object[] {"@AV122WFNotTplId",SqlDbType.SmallInt,4,0}
            };
            // P00CB57 inserts a notification template. The description and body are declared
            // VarChar of size 32768, and WFParNotTplId is written as the literal 0.
            Object[] prmP00CB57;
            prmP00CB57 = new Object[] {
            new Object[] {"@WFNotTplId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WFNotTplName",SqlDbType.Char,100,0} ,
            new Object[] {"@WFNotTplDsc",SqlDbType.VarChar,32768,0} ,
            new Object[] {"@WFNotTplSub",SqlDbType.Char,255,0} ,
            new Object[] {"@WFNotTplBody",SqlDbType.VarChar,32768,0}
            };
            // UPDATE and INSERT entries take a name, the SQL, an error mask and their descriptors.
            // SELECT entries take extra arguments, among them this helper instance and a
            // GxCacheFrequency. INSERT entries use GX_NOMASK alone, while UPDATE and SELECT
            // entries combine it with GX_MASKLOOPLOCK. Every SELECT reads WITH (NOLOCK) except
            // P00CB16 and P00CB35, which use UPDLOCK. The prefix is concatenated while this array
            // is built, so it stays fixed afterwards.
            def= new CursorDef[] {
                new CursorDef("P00CB2", "UPDATE " + GXflowDBSchemaPrefix + "[WFLanguage] SET [WFLngDsc]=@WFLngDsc  WHERE [WFLngId] = @AV74WFLngId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB2)
               ,new CursorDef("P00CB3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFLanguage]([WFLngId], [WFLngDsc], [WFLngSts]) VALUES(@WFLngId, @WFLngDsc, '')", GxErrorMask.GX_NOMASK, prmP00CB3)
               ,new CursorDef("P00CB4", "SELECT [WFErrCod] FROM " + GXflowDBSchemaPrefix + "[WFError] WITH (NOLOCK) WHERE [WFErrCod] = @AV60WFErrCod ORDER BY [WFErrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB4,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB5", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFError]([WFErrCod]) VALUES(@WFErrCod)", GxErrorMask.GX_NOMASK, prmP00CB5)
               ,new CursorDef("P00CB6", "SELECT [WFStsCod] FROM " + GXflowDBSchemaPrefix + "[WFStates] WITH (NOLOCK) WHERE [WFStsCod] = @AV106WFStsCod ORDER BY [WFStsCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB6,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB7", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFStates]([WFStsCod], [WFStsAct]) VALUES(@WFStsCod, @WFStsAct)", GxErrorMask.GX_NOMASK, prmP00CB7)
               ,new CursorDef("P00CB8", "UPDATE " + GXflowDBSchemaPrefix + "[WFEvnTypes] SET [WFEvnTypeDsc]=@WFEvnTypeDsc  WHERE [WFEvnType] = @AV64WFEvnType", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB8)
               ,new CursorDef("P00CB9", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnTypes]([WFEvnType], [WFEvnTypeDsc]) VALUES(@WFEvnType, @WFEvnTypeDsc)", GxErrorMask.GX_NOMASK, prmP00CB9)
               ,new CursorDef("P00CB10", "UPDATE " + GXflowDBSchemaPrefix + "[WFEvnTargets] SET [WFEvnTarDsc]=@WFEvnTarDsc  WHERE [WFEvnTarType] = @AV63WFEvnTarType", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB10)
               ,new CursorDef("P00CB11", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnTargets]([WFEvnTarType], [WFEvnTarDsc]) VALUES(@WFEvnTarType, @WFEvnTarDsc)", GxErrorMask.GX_NOMASK, prmP00CB11)
               ,new CursorDef("P00CB12", "UPDATE " + GXflowDBSchemaPrefix + "[WFDocActions] SET [WFDocAcnDsc]=@WFDocAcnDsc  WHERE [WFDocAcnId] = @AV38WFAcnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB12)
               ,new CursorDef("P00CB13", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFDocActions]([WFDocAcnId], [WFDocAcnDsc]) VALUES(@WFDocAcnId, @WFDocAcnDsc)", GxErrorMask.GX_NOMASK, prmP00CB13)
               ,new CursorDef("P00CB14", "SELECT [WFCalId] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalId] = 0 ORDER BY [WFCalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB14,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
               ,new CursorDef("P00CB15", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFCalendars]([WFCalId], [WFCalName], [WFCalDsc]) VALUES(@WFCalId, @WFCalName, @WFCalDsc)", GxErrorMask.GX_NOMASK, prmP00CB15)
               ,new CursorDef("P00CB16", "SELECT [WFUsrCod], [WFUsrUID] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV116WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB16,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
               ,new CursorDef("P00CB17", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrUID]=@WFUsrUID  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB17)
               ,new CursorDef("P00CB18", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFUsers]([WFUsrCod], [WFUsrName], [WFUsrEncPwd], [WFCalId], [WFUsrAccLev], [WFUsrAccType], [WFLngId], [WFUsrInternal], [WFUsrUID], [WFUsrEmail], [WFUsrPrcCal], [WFUsrOut], [WFUsrOutStart], [WFUsrOutReturn], [WFUsrOutMsg], [WFUsrAutBck], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub], [WFUsrSH], [WFUsrExpTime], [WFUsrLstCon], [WFUsrBloc], [WFUsrRblReq], [WFUsrDel], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrPhoto], [WFUsrPhotoUrl]) VALUES(@WFUsrCod, @WFUsrName, @WFUsrEncPwd, @WFCalId, @WFUsrAccLev, @WFUsrAccType, @WFLngId, @WFUsrInternal, @WFUsrUID, '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), CONVERT(varbinary(1), ''), '')", GxErrorMask.GX_NOMASK, prmP00CB18)
               ,new CursorDef("P00CB19", "UPDATE " + GXflowDBSchemaPrefix + "[WFRoles] SET [WFRolUID]=@WFRolUID  WHERE [WFRolCod] = @AV103WFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB19)
               ,new CursorDef("P00CB20", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles]([WFRolCod], [WFRolDsc], [WFRolUID], [WFRolExtId], [WFRolDel]) VALUES(@WFRolCod, @WFRolDsc, @WFRolUID, '', convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00CB20)
               ,new CursorDef("P00CB21", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFRolCod] = @AV103WFRolCod and [WFUsrCod] = @AV116WFUsrCod ORDER BY [WFRolCod], [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB21,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
               ,new CursorDef("P00CB22", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK, prmP00CB22)
               ,new CursorDef("P00CB23", "SELECT [WFDtaTypeMethod], [WFDtaType] FROM " + GXflowDBSchemaPrefix + "[WFDataTypesAccCtrl] WITH (NOLOCK) WHERE [WFDtaType] = @AV57WFDtaType and [WFDtaTypeMethod] = @AV59WFDtaTypeMethod ORDER BY [WFDtaType], [WFDtaTypeMethod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB23,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB24", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFDataTypesAccCtrl]([WFDtaType], [WFDtaTypeMethod], [WFDtaTypeAccLev]) VALUES(@WFDtaType, @WFDtaTypeMethod, @WFDtaTypeAccLev)", GxErrorMask.GX_NOMASK, prmP00CB24)
               ,new CursorDef("P00CB25", "SELECT [WFAPIName] FROM " + GXflowDBSchemaPrefix + "[WFAPIAccControl] WITH (NOLOCK) WHERE [WFAPIName] = @AV44WFAPIName ORDER BY [WFAPIName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB25,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB26", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAPIAccControl]([WFAPIName], [WFAPIAccLvl]) VALUES(@WFAPIName, @WFAPIAccLvl)", GxErrorMask.GX_NOMASK, prmP00CB26)
               ,new CursorDef("P00CB27", "UPDATE " + GXflowDBSchemaPrefix + "[WFCApp] SET [WFCAppParm]=@WFCAppParm, [WFCAppObj]=@WFCAppObj, [WFCAppDsc]=@WFCAppDsc, [WFCAppName]=@WFCAppName  WHERE [WFCAppId] = @AV48WFCAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB27)
               ,new CursorDef("P00CB28", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFCApp]([WFCAppId], [WFCAppName], [WFCAppDsc], [WFCAppObj], [WFCAppParm]) VALUES(@WFCAppId, @WFCAppName, @WFCAppDsc, @WFCAppObj, @WFCAppParm)", GxErrorMask.GX_NOMASK, prmP00CB28)
               ,new CursorDef("P00CB29", "UPDATE " + GXflowDBSchemaPrefix + "[WFActions] SET [WFActMulSel]=@WFActMulSel, [WFActAplSel]=@WFActAplSel, [WFActBch]=@WFActBch, [WFActObj]=@WFActObj, [WFActIconId]=@WFActIconId, [WFActAccLvl]=@WFActAccLvl, [WFActDsc]=@WFActDsc, [WFActName]=@WFActName  WHERE [WFActId] = @AV41WFActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB29)
               ,new CursorDef("P00CB30", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFActions]([WFActId], [WFActName], [WFActDsc], [WFActAccLvl], [WFActObj], [WFActBch], [WFActAplSel], [WFActMulSel], [WFActIconId]) VALUES(@WFActId, @WFActName, @WFActDsc, @WFActAccLvl, @WFActObj, @WFActBch, @WFActAplSel, @WFActMulSel, @WFActIconId)", GxErrorMask.GX_NOMASK, prmP00CB30)
               ,new CursorDef("P00CB31", "UPDATE " + GXflowDBSchemaPrefix + "[WFCAppAct] SET [WFCAppActAccLvl]=@WFCAppActAccLvl, [WFCAppActOrder]=@WFCAppActOrder  WHERE [WFCAppId] = @AV48WFCAppId and [WFActId] = @AV41WFActId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB31)
               ,new CursorDef("P00CB32", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFCAppAct]([WFCAppId], [WFActId], [WFCAppActOrder], [WFCAppActAccLvl]) VALUES(@WFCAppId, @WFActId, @WFCAppActOrder, @WFCAppActAccLvl)", GxErrorMask.GX_NOMASK, prmP00CB32)
               ,new CursorDef("P00CB33", "UPDATE " + GXflowDBSchemaPrefix + "[WFPrefGrp] SET [WFPrefGrpParGrpId]=@WFPrefGrpParGrpId, [WFPrefGrpType]=@WFPrefGrpType, [WFPrefGrpDsc]=@WFPrefGrpDsc, [WFPrefGrpOrder]=@WFPrefGrpOrder, [WFPrefGrpName]=@WFPrefGrpName  WHERE [WFPrefGrpId] = @AV86WFPrefGrpId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB33)
               ,new CursorDef("P00CB34", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPrefGrp]([WFPrefGrpId], [WFPrefGrpName], [WFPrefGrpDsc], [WFPrefGrpType], [WFPrefGrpOrder], [WFPrefGrpParGrpId], [WFPrefGrpIconId]) VALUES(@WFPrefGrpId, @WFPrefGrpName, @WFPrefGrpDsc, @WFPrefGrpType, @WFPrefGrpOrder, @WFPrefGrpParGrpId, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00CB34)
               ,new CursorDef("P00CB35", "SELECT [WFPrefId], [WFPrefType], [WFPrefDefValue], [WFPrefEnb], [WFPrefName], [WFPrefDsc], [WFPrefScope], [WFPrefGrpId], [WFPrefOrder], [WFPrefCtrlType], [WFPrefDef], [WFPrefEnbDef], [WFPrefDepId], [WFPrefDepVal], [WFPrefPro], [WFPrefIsPwd], [WFPrefValue], [WFPrefVis] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefId] = @AV91WFPrefId ORDER BY [WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB35,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00CB36", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefType]=@WFPrefType, [WFPrefDefValue]=@WFPrefDefValue, [WFPrefEnb]=@WFPrefEnb, [WFPrefName]=@WFPrefName, [WFPrefDsc]=@WFPrefDsc, [WFPrefScope]=@WFPrefScope, [WFPrefGrpId]=@WFPrefGrpId, [WFPrefOrder]=@WFPrefOrder, [WFPrefCtrlType]=@WFPrefCtrlType, [WFPrefDef]=@WFPrefDef, [WFPrefEnbDef]=@WFPrefEnbDef, [WFPrefDepId]=@WFPrefDepId, [WFPrefDepVal]=@WFPrefDepVal, [WFPrefPro]=@WFPrefPro, [WFPrefIsPwd]=@WFPrefIsPwd, [WFPrefValue]=@WFPrefValue, [WFPrefVis]=@WFPrefVis  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB36)
               ,new CursorDef("P00CB37", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPref]([WFPrefId], [WFPrefName], [WFPrefDsc], [WFPrefType], [WFPrefScope], [WFPrefValue], [WFPrefDefValue], [WFPrefDef], [WFPrefEnb], [WFPrefEnbDef], [WFPrefVis], [WFPrefGrpId], [WFPrefOrder], [WFPrefCtrlType], [WFPrefDepId], [WFPrefDepVal], [WFPrefPro], [WFPrefIsPwd]) VALUES(@WFPrefId, @WFPrefName, @WFPrefDsc, @WFPrefType, @WFPrefScope, @WFPrefValue, @WFPrefDefValue, @WFPrefDef, @WFPrefEnb, @WFPrefEnbDef, @WFPrefVis, @WFPrefGrpId, @WFPrefOrder, @WFPrefCtrlType, @WFPrefDepId, @WFPrefDepVal, @WFPrefPro, @WFPrefIsPwd)", GxErrorMask.GX_NOMASK, prmP00CB37)
               ,new CursorDef("P00CB38", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref1] SET [WFPrefValOrder]=@WFPrefValOrder, [WFPrefText]=@WFPrefText  WHERE [WFPrefId] = @AV91WFPrefId and [WFPrefVal] = @AV99WFPrefVal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB38)
               ,new CursorDef("P00CB39", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPref1]([WFPrefId], [WFPrefVal], [WFPrefText], [WFPrefValOrder]) VALUES(@WFPrefId, @WFPrefVal, @WFPrefText, @WFPrefValOrder)", GxErrorMask.GX_NOMASK, prmP00CB39)
               ,new CursorDef("P00CB40", "SELECT [CAErrId] FROM " + GXflowDBSchemaPrefix + "[CAError] WITH (NOLOCK) WHERE [CAErrId] = @AV20CAErrId ORDER BY [CAErrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB40,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CB41", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAError]([CAErrId], [CAErrDsc]) VALUES(@CAErrId, @CAErrDsc)", GxErrorMask.GX_NOMASK, prmP00CB41)
               ,new CursorDef("P00CB42", "SELECT [CACfeFrmExt] FROM " + GXflowDBSchemaPrefix + "[CACvtFleExt] WITH (NOLOCK) WHERE [CACfeFrmExt] = @AV17CACfeFrmExt ORDER BY [CACfeFrmExt] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB42,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB43", "INSERT INTO " + GXflowDBSchemaPrefix + "[CACvtFleExt]([CACfeFrmExt], [CACfeToExt]) VALUES(@CACfeFrmExt, @CACfeToExt)", GxErrorMask.GX_NOMASK, prmP00CB43)
               ,new CursorDef("P00CB44", "SELECT [CAAppId] FROM " + GXflowDBSchemaPrefix + "[CAApp] WITH (NOLOCK) WHERE [CAAppId] = @AV14CAAppId ORDER BY [CAAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB44,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB45", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAApp]([CAAppId], [CAAppDsc], [CAAppEstReq], [CAAppAudReq], [CAAppTyp], [CAAppPathFdr], [CAAppAutInsCert], [CAAppSchReq], [CAAppSchIdxPath], [CAAppCertsFdr]) VALUES(@CAAppId, @CAAppDsc, @CAAppEstReq, @CAAppAudReq, @CAAppTyp, @CAAppPathFdr, @CAAppAutInsCert, convert(int, 0), '', '')", GxErrorMask.GX_NOMASK, prmP00CB45)
               ,new CursorDef("P00CB46", "SELECT [CAEstId], [CAEstAppId] FROM " + GXflowDBSchemaPrefix + "[CAEstate] WITH (NOLOCK) WHERE [CAEstAppId] = @AV21CAEstAppId and [CAEstId] = @AV23CAEstId ORDER BY [CAEstAppId], [CAEstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB46,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
               ,new CursorDef("P00CB47", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAEstate]([CAEstAppId], [CAEstId], [CAEstDsc]) VALUES(@CAEstAppId, @CAEstId, @CAEstDsc)", GxErrorMask.GX_NOMASK, prmP00CB47)
               ,new CursorDef("P00CB48", "UPDATE " + GXflowDBSchemaPrefix + "[CATypes] SET [CATypIcon]=@CATypIcon, [CATypMime]=@CATypMime, [CATypExt]=@CATypExt, [CAtypName]=@CAtypName  WHERE [CATypAppId] = @AV24CATypAppId and [CATypId] = @AV27CATypId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB48)
               ,new CursorDef("P00CB49", "INSERT INTO " + GXflowDBSchemaPrefix + "[CATypes]([CATypAppId], [CATypId], [CAtypName], [CATypExt], [CATypMime], [CATypIcon]) VALUES(@CATypAppId, @CATypId, @CAtypName, @CATypExt, @CATypMime, @CATypIcon)", GxErrorMask.GX_NOMASK, prmP00CB49)
               ,new CursorDef("P00CB50", "SELECT [CATplId], [CATplAppId] FROM " + GXflowDBSchemaPrefix + "[CATpl] WITH (NOLOCK) WHERE [CATplAppId] = 1 and [CATplId] = 0 ORDER BY [CATplAppId], [CATplId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB50,1, GxCacheFrequency.HARDLY_EVER ,false,true )
               ,new CursorDef("P00CB51", "INSERT INTO " + GXflowDBSchemaPrefix + "[CATpl]([CATplAppId], [CATplId], [CATplDsc], [CATplBlob], [CATplLvch], [CATplURL], [CATplFleNme]) VALUES(@CATplAppId, @CATplId, @CATplDsc, CONVERT(varbinary(1), ''), '', '', '')", GxErrorMask.GX_NOMASK, prmP00CB51)
               ,new CursorDef("P00CB52", "UPDATE " + GXflowDBSchemaPrefix + "[WFMenus] SET [WFMenuIconId]=@WFMenuIconId, [WFMenuOrd]=@WFMenuOrd, [WFMenuAccLvl]=@WFMenuAccLvl, [WFMenuDsc]=@WFMenuDsc, [WFMenuName]=@WFMenuName  WHERE [WFMenuId] = @AV76WFMenuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB52)
               ,new CursorDef("P00CB53", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFMenus]([WFMenuId], [WFMenuName], [WFMenuDsc], [WFMenuAccLvl], [WFMenuOrd], [WFMenuIconId]) VALUES(@WFMenuId, @WFMenuName, @WFMenuDsc, @WFMenuAccLvl, @WFMenuOrd, @WFMenuIconId)", GxErrorMask.GX_NOMASK, prmP00CB53)
               ,new CursorDef("P00CB54", "UPDATE " + GXflowDBSchemaPrefix + "[WFSubMenus] SET [WFSubMenuIconId]=@WFSubMenuIconId, [WFSubMenuOrd]=@WFSubMenuOrd, [WFSubMenuVis]=@WFSubMenuVis  WHERE [WFMenuId] = @AV76WFMenuId and [WFSubMenuId] = @AV108WFSubMenuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CB54)
               ,new CursorDef("P00CB55", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFSubMenus]([WFMenuId], [WFSubMenuId], [WFSubMenuVis], [WFSubMenuOrd], [WFSubMenuIconId]) VALUES(@WFMenuId, @WFSubMenuId, @WFSubMenuVis, @WFSubMenuOrd, @WFSubMenuIconId)", GxErrorMask.GX_NOMASK, prmP00CB55)
               ,new CursorDef("P00CB56", "SELECT [WFNotTplId] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl] WITH (NOLOCK) WHERE [WFNotTplId] = @AV122WFNotTplId ORDER BY [WFNotTplId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00CB56,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00CB57", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotTpl]([WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody], [WFParNotTplId]) VALUES(@WFNotTplId, @WFNotTplName, @WFNotTplDsc, @WFNotTplSub, @WFNotTplBody, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00CB57)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each buf[k] is a one-element array
      /// that receives a column value, and column numbers are 1-based in SELECT order. Indices of
      /// UPDATE and INSERT cursors match no case, so nothing is written. Each getString length
      /// equals the column width declared for that statement, for example 40 for WFUsrCod.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Case 2 is P00CB4. The smallint WFErrCod arrives as a short.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Case 4 is P00CB6, whose one-character state code is read with length 1.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  return;
               // Case 12 is P00CB14, which returns the WFCalId of the fixed calendar row.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Case 14 is P00CB16. buf[0] gets the user code and buf[1] gets the UID.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               // Case 19 is P00CB21. The user code comes before the role code here, unlike in its
               // parameters.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // Case 21 is P00CB23. Its SELECT returns the method before the type.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  return;
               // Case 23 is P00CB25, which returns the API name.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               // Case 33 reads 18 columns into 19 buffers. Column 16 (WFPrefIsPwd) goes to
               // buf[15], and the result of wasNull(16) is stored in buf[16], so columns 17 and 18
               // land in buf[17] and buf[18]. From column 16 onward, the buffer index is therefore
               // one higher than column number minus one.
               case 33 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((string[]) buf[6])[0] = rslt.getString(7, 20);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 100);
                  ((string[]) buf[14])[0] = rslt.getString(15, 1);
                  ((string[]) buf[15])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(16);
                  ((string[]) buf[17])[0] = rslt.getString(17, 100);
                  ((string[]) buf[18])[0] = rslt.getString(18, 1);
                  return;
               // Case 38 is P00CB40. The decimal CAErrId is read as a long.
               case 38 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Case 40 is P00CB42, which returns the source extension as a 50-character string.
               case 40 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               // Case 42 is P00CB44, which returns the CAApp id as a long.
               case 42 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Case 44 is P00CB46. buf[0] gets CAEstId and buf[1] gets CAEstAppId, following the
               // SELECT's column order.
               case 44 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Case 48 is P00CB50. buf[0] gets CATplId and buf[1] gets CATplAppId.
               case 48 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Case 54 is P00CB56, which returns the template id as a short.
               case 54 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      /// <summary>
      /// Binds the parameters of cursors 0 to 29 and hands every other index to setparameters30.
      /// Positions are 1-based and follow descriptor order. A nullable position uses two parms
      /// entries, a bool flag followed by the value, so the parms index runs ahead of the position.
      /// Each cast unboxes, and a boxed value of a different type throws InvalidCastException, for
      /// example an int where a short is expected.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // P00CB2 binds the new description first and the language key second.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 1 :
                  // For example, parms {false, "SPA", "Spanish"} binds @WFLngId to "SPA" and
                  // @WFLngDsc to "Spanish". With parms[0] true, WFLngId is bound as NULL Char and
                  // parms[1] is never read.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  return;
               // P00CB4 binds the error code to look up.
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // P00CB5 binds the error code to insert.
               case 3 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // P00CB6 binds the state code to look up.
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // P00CB7 binds the state code and the WFStsAct short.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // P00CB8 lets the new event type description be NULL. The key comes from parms[2],
               // after the flag-value pair.
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  return;
               // P00CB9 binds the key first and the nullable description second, so the flag is at
               // parms[1].
               case 7 :
                  stmt.SetParameter(1, (short)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  return;
               // P00CB10 binds the description and the key. Neither is nullable here.
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // P00CB11 inserts the event target with its key and description.
               case 9 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB12 binds the description and the document action key.
               case 10 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // P00CB13 inserts the document action with its id and description.
               case 11 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB15 treats all three values as nullable, so parms holds six entries, with
               // flags at even indices and values at odd ones.
               case 13 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  return;
               // P00CB16 binds the user code to lock and read.
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // P00CB17 binds the new UID first and the user code it applies to second.
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB18 reads 11 parms entries for 9 positions. WFCalId (position 4) uses
               // parms[3] and parms[4], and WFLngId (position 7) uses parms[7] and parms[8], so
               // after that the position plus one gives the parms index, and the UID at position 9
               // reads parms[10].
               case 16 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[4]);
                  }
                  stmt.SetParameter(5, (short)parms[5]);
                  stmt.SetParameter(6, (string)parms[6]);
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[8]);
                  }
                  stmt.SetParameter(8, (short)parms[9]);
                  stmt.SetParameter(9, (string)parms[10]);
                  return;
               // P00CB19 binds the UID string and then the Int role code.
               case 17 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // P00CB20 binds the role code, description and UID.
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // P00CB21 binds the role code before the user code, in the order of its WHERE
               // clause.
               case 19 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB22 binds the role code and user code for the new link.
               case 20 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB23 binds the data type and the method.
               case 21 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB24 adds the access level as a short after the two strings.
               case 22 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // P00CB25 binds the API name to check.
               case 23 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // P00CB26 binds the API name and its access level.
               case 24 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // P00CB27 binds five strings in SET order, with the application id at position 5.
               case 25 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
               // P00CB28 binds the same five values, in the INSERT's column order.
               case 26 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
               // P00CB29 binds three shorts and the object name at positions 1 to 4. The icon id
               // and access level are nullable at positions 5 and 6, and the description, name and
               // action id fill positions 7 to 9 from parms[8] to parms[10].
               case 27 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (long)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[7]);
                  }
                  stmt.SetParameter(7, (string)parms[8]);
                  stmt.SetParameter(8, (string)parms[9]);
                  stmt.SetParameter(9, (string)parms[10]);
                  return;
               // P00CB30 has nullable WFActAccLvl at position 4 (parms[3] and parms[4]) and
               // nullable WFActIconId at position 9 (parms[9] and parms[10]), for 11 entries in
               // all.
               case 28 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[4]);
                  }
                  stmt.SetParameter(5, (string)parms[5]);
                  stmt.SetParameter(6, (short)parms[6]);
                  stmt.SetParameter(7, (short)parms[7]);
                  stmt.SetParameter(8, (short)parms[8]);
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 9 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(9, (long)parms[10]);
                  }
                  return;
               // P00CB31 takes a nullable access level first, then the order, then the application
               // id and the action id.
               case 29 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  return;
               // Reached for cursors 30 to 55, and also for the parameterless cursor 12.
               default :
                  setparameters30( cursor, stmt, parms) ;
                  return;
         }
      }

      /// <summary>
      /// Binds cursors 30 to 55 with the same flag-then-value convention. An index without a case,
      /// such as the parameterless 48, leaves stmt unchanged.
      /// </summary>
      public void setparameters30( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
      {
         switch ( cursor )
         {
               // P00CB32 binds the two ids and the order, followed by a nullable access level at
               // parms[3] and parms[4].
               case 30 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[4]);
                  }
                  return;
               // P00CB33 binds the parent group id, type, description, order and name, and then
               // the group id key.
               case 31 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  return;
               // P00CB34 binds the group id first and the parent group id last.
               case 32 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  return;
               // P00CB35 binds the preference id to lock and read.
               case 33 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // P00CB36 reads 19 parms entries for 18 positions. Only WFPrefIsPwd (position 15)
               // is nullable, with its flag at parms[14], so positions 16 to 18 read parms[16] to
               // parms[18], and the key is last. getResults case 33 also carries a null flag for
               // this column.
               case 34 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  stmt.SetParameter(13, (string)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 15 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[15]);
                  }
                  stmt.SetParameter(16, (string)parms[16]);
                  stmt.SetParameter(17, (string)parms[17]);
                  stmt.SetParameter(18, (short)parms[18]);
                  return;
               // P00CB37 binds positions 1 to 17 straight from parms[0] to parms[16]. The nullable
               // WFPrefIsPwd comes last, with its flag at parms[17].
               case 35 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  stmt.SetParameter(13, (short)parms[12]);
                  stmt.SetParameter(14, (string)parms[13]);
                  stmt.SetParameter(15, (short)parms[14]);
                  stmt.SetParameter(16, (string)parms[15]);
                  stmt.SetParameter(17, (string)parms[16]);
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 18 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(18, (string)parms[18]);
                  }
                  return;
               // P00CB38 binds the new order and text, followed by the preference id and value
               // that select the WFPref1 row.
               case 36 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               // P00CB39 binds the preference id, value, text and order for the new WFPref1 row.
               case 37 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
               // P00CB40 binds the decimal error id as a long.
               case 38 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P00CB41 binds the error id and its description.
               case 39 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB42 binds the source extension to check.
               case 40 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // P00CB43 binds the source and target extensions.
               case 41 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // P00CB44 binds the application id to check.
               case 42 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // P00CB45 reads 9 parms entries for 7 positions. The VarChar folder path (position
               // 6) and CAAppAutInsCert (position 7) are each nullable.
               case 43 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[8]);
                  }
                  return;
               // P00CB46 binds the application id before the estate id.
               case 44 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // P00CB47 binds both ids and the description.
               case 45 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // P00CB48 takes three leading nullable strings from parms[0] to parms[5]. It then
               // binds the name from parms[6], the decimal application id from parms[7] and the
               // Int type id from parms[8].
               case 46 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  stmt.SetParameter(4, (string)parms[6]);
                  stmt.SetParameter(5, (long)parms[7]);
                  stmt.SetParameter(6, (int)parms[8]);
                  return;
               // P00CB49 binds the two keys and the name as plain values. The extension, MIME type
               // and icon are nullable pairs from parms[3] to parms[8].
               case 47 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[8]);
                  }
                  return;
               // P00CB51 binds the two decimal keys and the description of the template row.
               case 49 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               // P00CB52 takes a nullable icon id first, so the order, access level, description,
               // name and menu id come from parms[2] to parms[6].
               case 50 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  stmt.SetParameter(6, (string)parms[6]);
                  return;
               // P00CB53 binds the five menu values as plain values. Only the icon id at position
               // 6 is nullable.
               case 51 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[6]);
                  }
                  return;
               // P00CB54 takes a nullable icon id, then the order and visibility, then the menu id
               // and submenu id as its key.
               case 52 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  return;
               // P00CB55 binds the two ids, the visibility and the order, followed by a nullable
               // icon id at parms[4] and parms[5].
               case 53 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (long)parms[5]);
                  }
                  return;
               // P00CB56 binds the template id to check.
               case 54 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // P00CB57 binds the id and four strings. The description and body go into
               // parameters declared VarChar with size 32768.
               case 55 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  return;
         }
      }

   }

}
