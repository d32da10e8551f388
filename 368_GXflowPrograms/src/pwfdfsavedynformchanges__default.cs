/*
 * Builds and serves the SQL cursors used to copy dynamic form element definitions into the
 * database. It counts a form version's rows in DFElemForm, checks DFElem for a given element id
 * and version, and inserts rows into DFElemForm, DFElem and DFSubElem. getCursors lazily builds a
 * static table of cursor definitions and wraps each one in a cursor object. A cursor's position in
 * that table is the number that getResults and setParameters receive. Table names get a schema
 * prefix read once from configuration and cached in static fields that every instance shares.
 */
namespace GXflow.Programs {
   using System;
   using System.Configuration;
   using System.Data.Common;
   using System.Security;
   using System.Web;
   using System.Web.SessionState;
   using System.Windows.Forms;
   using System.Xml.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Reports;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.XML;
   using GxClasses.Helpers;
   using GxClasses.Web;
   using GXflow.Programs;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data store helper that owns the statements and parameter layouts for one procedure; the
   /// executing runtime supplies the cursor numbers and buffers.
   /// </summary>
   public class pwfdfsavedynformchanges__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  pwfdfsavedynformchanges__default( ) :base() {
      }

      /// <summary>
      /// Names the data store these cursors run against: the "GXflowDataStore" configuration value,
      /// or "Default" when that key is absent.
      /// </summary>
      public override  string  getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one cursor object per statement, in the same order as the definition table, so the
      /// runtime can address each statement by number.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         // Must run before the array below is built, because the definitions are created on first
         // use and stay null until then.
         cursorDefinitions();
         // SELECT statements (0, 1 and 5) are wrapped as ForEachCursor so rows can be fetched, and
         // INSERT statements as UpdateCursor because they return no rows; the wrapper at each
         // position must match the statement kind.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8]) };
      }

      /// <summary>
      /// Static, so the statements and their schema prefix are built once per process and then
      /// shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls reuse it, so schema configuration
         // changes after that point are not picked up.
         if ( def == null )
         {
            // Parameters for the row count: a form id and a form version, both 32-bit integers
            // declared with length 6.
            Object[] prmP00U32;
            prmP00U32 = new Object[] {
            new ParDef("@AV9DFFormId",GXType.Int32,6,0) ,
            new ParDef("@AV10DFFormVer",GXType.Int32,6,0)
            };
            // Parameters for the element lookup: an element id and version taken from the caller's
            // element item.
            Object[] prmP00U33;
            prmP00U33 = new Object[] {
            new ParDef("@AV11elemForm__Dfelemid",GXType.Int32,6,0) ,
            new ParDef("@AV11elemForm__Dfelemver",GXType.Int32,6,0)
            };
            // Nine values for the first DFElemForm insert; its other fourteen columns are filled
            // with literal defaults written into the SQL text.
            Object[] prmP00U34;
            prmP00U34 = new Object[] {
            new ParDef("@DFFormId",GXType.Int32,6,0) ,
            new ParDef("@DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemFormName",GXType.VarChar,40,0) ,
            new ParDef("@DFElemFormPos",GXType.Int32,6,0) ,
            new ParDef("@DFElemFormInhType",GXType.VarChar,1,0) ,
            new ParDef("@DFElemFormIsVisPrt",GXType.Boolean,4,0) ,
            new ParDef("@DFElemFormPrtNumRowSkip",GXType.Int32,6,0)
            };
            // Twenty-one values for the first DFElem insert; those marked Nullable may be sent as
            // database NULL, while id, version, guid, name, type and the visibility and row-skip
            // fields always need a value.
            Object[] prmP00U35;
            prmP00U35 = new Object[] {
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemGuid",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@DFElemName",GXType.VarChar,40,0) ,
            new ParDef("@DFElemDsc",GXType.VarChar,254,0){Nullable=true} ,
            new ParDef("@DFElemClsName",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("@DFDomId",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemType",GXType.VarChar,20,0) ,
            new ParDef("@DFElemDsp",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@DFElemLen",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemWth",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntDec",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntRows",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntCols",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemDftVal",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@DFElemDateSel",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@DFElemRegexVal",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@DFElemFileType",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@DFElemIsVis",GXType.Boolean,4,0) ,
            new ParDef("@DFElemIsVisPrt",GXType.Boolean,4,0) ,
            new ParDef("@DFElemPrtNumRowSkip",GXType.Int32,6,0)
            };
            // Same nine-value layout as the first DFElemForm insert, bound to a second, identical
            // statement at position 4.
            Object[] prmP00U36;
            prmP00U36 = new Object[] {
            new ParDef("@DFFormId",GXType.Int32,6,0) ,
            new ParDef("@DFFormVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemFormName",GXType.VarChar,40,0) ,
            new ParDef("@DFElemFormPos",GXType.Int32,6,0) ,
            new ParDef("@DFElemFormInhType",GXType.VarChar,1,0) ,
            new ParDef("@DFElemFormIsVisPrt",GXType.Boolean,4,0) ,
            new ParDef("@DFElemFormPrtNumRowSkip",GXType.Int32,6,0)
            };
            // Same two lookup parameters as the element lookup above, used by the second DFElem
            // existence check at position 5.
            Object[] prmP00U37;
            prmP00U37 = new Object[] {
            new ParDef("@AV11elemForm__Dfelemid",GXType.Int32,6,0) ,
            new ParDef("@AV11elemForm__Dfelemver",GXType.Int32,6,0)
            };
            // Eight values for the first DFSubElem insert; there is no name parameter, so that
            // statement writes an empty string into DFSubElemName.
            Object[] prmP00U38;
            prmP00U38 = new Object[] {
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemId",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemPos",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemElemId",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemInhType",GXType.VarChar,1,0) ,
            new ParDef("@DFSubElemIsVisPrt",GXType.Boolean,4,0)
            };
            // Same twenty-one-value layout as the first DFElem insert, for the second DFElem
            // insert at position 7.
            Object[] prmP00U39;
            prmP00U39 = new Object[] {
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFElemGuid",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@DFElemName",GXType.VarChar,40,0) ,
            new ParDef("@DFElemDsc",GXType.VarChar,254,0){Nullable=true} ,
            new ParDef("@DFElemClsName",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("@DFDomId",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemType",GXType.VarChar,20,0) ,
            new ParDef("@DFElemDsp",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@DFElemLen",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemWth",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntDec",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntRows",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemCntCols",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DFElemDftVal",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@DFElemDateSel",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@DFElemRegexVal",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@DFElemFileType",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@DFElemIsVis",GXType.Boolean,4,0) ,
            new ParDef("@DFElemIsVisPrt",GXType.Boolean,4,0) ,
            new ParDef("@DFElemPrtNumRowSkip",GXType.Int32,6,0)
            };
            // Nine values for the second DFSubElem insert; unlike the layout for position 6 it
            // carries DFSubElemName, so the caller's name is stored.
            Object[] prmP00U310;
            prmP00U310 = new Object[] {
            new ParDef("@DFElemId",GXType.Int32,6,0) ,
            new ParDef("@DFElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemId",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemPos",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemElemId",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemElemVer",GXType.Int32,6,0) ,
            new ParDef("@DFSubElemName",GXType.VarChar,40,0) ,
            new ParDef("@DFSubElemInhType",GXType.VarChar,1,0) ,
            new ParDef("@DFSubElemIsVisPrt",GXType.Boolean,4,0)
            };
            // Positions 0 to 8 here match the wrappers in getCursors and the case numbers in
            // getResults. Reads use WITH (NOLOCK), so they can see uncommitted rows. Every insert
            // sets the columns it does not take as parameters to convert(bit, 0), convert(int, 0)
            // or an empty string. Parameter names in each array must match the @ placeholders in
            // the SQL. For example, position 0 with form id 3 and version 2 returns how many
            // DFElemForm rows belong to form 3, version 2.
            def= new CursorDef[] {
                new CursorDef("P00U32", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (NOLOCK) WHERE [DFFormId] = @AV9DFFormId and [DFFormVer] = @AV10DFFormVer ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U32, 1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00U33", "SELECT [DFElemName], [DFElemVer], [DFElemId] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemId] = @AV11elemForm__Dfelemid and [DFElemVer] = @AV11elemForm__Dfelemver ORDER BY [DFElemId], [DFElemVer] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U33, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00U34", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFElemFormName], [DFElemFormPos], [DFElemFormInhType], [DFElemFormIsVisPrt], [DFElemFormPrtNumRowSkip], [DFElemFormAllowDlt], [DFElemFormAllowUpd], [DFElemFormAllowIns], [DFElemFormIsColap], [DFElemFormIsVis], [DFElemFormPrtName], [DFElemFormPrtAddRows], [DFElemFormLblWth], [DFElemFormCmpWth], [DFElemFormIsFlt], [DFElemFormHasPmpt], [DFElemFormDateSel], [DFElemFormShwNbr], [DFElemFormMetadata]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFElemFormName, @DFElemFormPos, @DFElemFormInhType, @DFElemFormIsVisPrt, @DFElemFormPrtNumRowSkip, convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', convert(bit, 0), '', '', '', convert(bit, 0), convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U34)
               ,new CursorDef("P00U35", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElem]([DFElemId], [DFElemVer], [DFElemGuid], [DFElemName], [DFElemDsc], [DFElemClsName], [DFDomId], [DFElemType], [DFElemDsp], [DFElemLen], [DFElemWth], [DFElemCntDec], [DFElemCntRows], [DFElemCntCols], [DFElemDftVal], [DFElemDateSel], [DFElemRegexVal], [DFElemFileType], [DFElemIsVis], [DFElemIsVisPrt], [DFElemPrtNumRowSkip], [DFElemHasPmpt], [DFElemShwNbr], [DFElemShwNbrLbl], [DFElemBtnPos], [DFElemLoadPrgName], [DFElemDscPrgName], [DFElemMinCntCharSugg], [DFElemForceSuggSel], [DFElemMaxSuggRes], [DFElemIsOrd], [DFElemUseBtns], [DFElemAllowIns], [DFElemAllowUpd], [DFElemAllowDlt], [DFElemIsFlt], [DFElemCmpWth], [DFElemLblWth], [DFElemPrtName], [DFElemPrtAddRows], [DFElemIsColap], [DFElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFElemGuid, @DFElemName, @DFElemDsc, @DFElemClsName, @DFDomId, @DFElemType, @DFElemDsp, @DFElemLen, @DFElemWth, @DFElemCntDec, @DFElemCntRows, @DFElemCntCols, @DFElemDftVal, @DFElemDateSel, @DFElemRegexVal, @DFElemFileType, @DFElemIsVis, @DFElemIsVisPrt, @DFElemPrtNumRowSkip, convert(bit, 0), convert(bit, 0), '', '', '', '', convert(int, 0), convert(bit, 0), convert(int, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', '', convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U35)
               ,new CursorDef("P00U36", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFElemFormName], [DFElemFormPos], [DFElemFormInhType], [DFElemFormIsVisPrt], [DFElemFormPrtNumRowSkip], [DFElemFormAllowDlt], [DFElemFormAllowUpd], [DFElemFormAllowIns], [DFElemFormIsColap], [DFElemFormIsVis], [DFElemFormPrtName], [DFElemFormPrtAddRows], [DFElemFormLblWth], [DFElemFormCmpWth], [DFElemFormIsFlt], [DFElemFormHasPmpt], [DFElemFormDateSel], [DFElemFormShwNbr], [DFElemFormMetadata]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFElemFormName, @DFElemFormPos, @DFElemFormInhType, @DFElemFormIsVisPrt, @DFElemFormPrtNumRowSkip, convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', convert(bit, 0), '', '', '', convert(bit, 0), convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U36)
               ,new CursorDef("P00U37", "SELECT [DFElemVer], [DFElemId] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemId] = @AV11elemForm__Dfelemid and [DFElemVer] = @AV11elemForm__Dfelemver ORDER BY [DFElemId], [DFElemVer] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U37, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00U38", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFSubElem]([DFElemId], [DFElemVer], [DFSubElemId], [DFSubElemPos], [DFSubElemElemId], [DFSubElemElemVer], [DFSubElemInhType], [DFSubElemIsVisPrt], [DFSubElemName], [DFSubElemAllowDlt], [DFSubElemAllowUpd], [DFSubElemAllowIns], [DFSubElemIsColap], [DFSubElemIsVis], [DFSubElemLblWth], [DFSubElemCmpWth], [DFSubElemIsFlt], [DFSubElemHasPmpt], [DFSubElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFSubElemId, @DFSubElemPos, @DFSubElemElemId, @DFSubElemElemVer, @DFSubElemInhType, @DFSubElemIsVisPrt, '', convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U38)
               ,new CursorDef("P00U39", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElem]([DFElemId], [DFElemVer], [DFElemGuid], [DFElemName], [DFElemDsc], [DFElemClsName], [DFDomId], [DFElemType], [DFElemDsp], [DFElemLen], [DFElemWth], [DFElemCntDec], [DFElemCntRows], [DFElemCntCols], [DFElemDftVal], [DFElemDateSel], [DFElemRegexVal], [DFElemFileType], [DFElemIsVis], [DFElemIsVisPrt], [DFElemPrtNumRowSkip], [DFElemHasPmpt], [DFElemShwNbr], [DFElemShwNbrLbl], [DFElemBtnPos], [DFElemLoadPrgName], [DFElemDscPrgName], [DFElemMinCntCharSugg], [DFElemForceSuggSel], [DFElemMaxSuggRes], [DFElemIsOrd], [DFElemUseBtns], [DFElemAllowIns], [DFElemAllowUpd], [DFElemAllowDlt], [DFElemIsFlt], [DFElemCmpWth], [DFElemLblWth], [DFElemPrtName], [DFElemPrtAddRows], [DFElemIsColap], [DFElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFElemGuid, @DFElemName, @DFElemDsc, @DFElemClsName, @DFDomId, @DFElemType, @DFElemDsp, @DFElemLen, @DFElemWth, @DFElemCntDec, @DFElemCntRows, @DFElemCntCols, @DFElemDftVal, @DFElemDateSel, @DFElemRegexVal, @DFElemFileType, @DFElemIsVis, @DFElemIsVisPrt, @DFElemPrtNumRowSkip, convert(bit, 0), convert(bit, 0), '', '', '', '', convert(int, 0), convert(bit, 0), convert(int, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', '', convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U39)
               ,new CursorDef("P00U310", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFSubElem]([DFElemId], [DFElemVer], [DFSubElemId], [DFSubElemPos], [DFSubElemElemId], [DFSubElemElemVer], [DFSubElemName], [DFSubElemInhType], [DFSubElemIsVisPrt], [DFSubElemAllowDlt], [DFSubElemAllowUpd], [DFSubElemAllowIns], [DFSubElemIsColap], [DFSubElemIsVis], [DFSubElemLblWth], [DFSubElemCmpWth], [DFSubElemIsFlt], [DFSubElemHasPmpt], [DFSubElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFSubElemId, @DFSubElemPos, @DFSubElemElemId, @DFSubElemElemVer, @DFSubElemName, @DFSubElemInhType, @DFSubElemIsVisPrt, convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP00U310)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into the caller's buffers, each a one-element
      /// array; column numbers are 1-based and follow the order of the SELECT list.
      /// </summary>
      public  void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
      {
         // Only the three SELECT positions have cases; the INSERT positions return no rows, so
         // nothing is copied for them.
         switch ( cursor )
         {
               // The COUNT(*) result is read as a short into the single buffer slot.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  break;
               // Columns come in the order name (read with length 40), version, id, so buf[0] gets
               // the name, buf[1] the version and buf[2] the id.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
               // This lookup selects only version then id, so buf[0] gets DFElemVer and buf[1]
               // gets DFElemId, without the name that position 1 also returns.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
      }
   }

   /// <summary>
   /// Explicit interface implementation that passes cursor number, setter and buffers unchanged to
   /// the base class, which binds them against the parameter definitions above.
   /// </summary>
   void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] buf)
   {
      base.setParameters(cursor, stmt, buf);
   }

   /// <summary>
   /// Reads the data store name from configuration the first time it is needed and caches it.
   /// </summary>
   private string GXflowDataStore
   {
      get
      {
         // The null check makes the configuration read happen once; the result then lives in a
         // static field for the rest of the process.
         if ( _GXflowDataStore == null )
         {
            // A missing key falls back to "Default".
            if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   /// <summary>
   /// Database schema for the workflow tables, read from "GXflowDBSchema" on first use; a missing
   /// key becomes an empty string, which means no schema.
   /// </summary>
   private string GXflowDBSchema
   {
      get
      {
         if ( _GXflowDBSchema == null )
         {
            if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
   }

   /// <summary>
   /// Read from the "GXflowDeclareRI" key in the same cached way, with an empty string when the key
   /// is absent.
   /// </summary>
   private string GXFlowDeclareRI
   {
      get
      {
         if ( _GXFlowDeclareRI == null )
         {
            if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Text placed before every table name in the SQL. A schema of "wf" gives "wf.", so the count
   /// reads from wf.[DFElemForm]; an empty schema gives an empty prefix and unqualified names.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get
      {
         // Comparing with string.Empty is enough because the getter above never returns null.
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
   /// Static backing fields: null means the key has not been read yet, and once filled they are
   /// shared by every instance.
   /// </summary>
   private static string _GXflowDataStore;
   private static string _GXflowDBSchema;
   private static string _GXFlowDeclareRI;
}

}
