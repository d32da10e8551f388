/*
 * Holds the SQL and parameter layouts for reading, locking, inserting, updating and deleting rows
 * of AppPrmTokenType, its per-language rows in AppPrmTokenTypeLng and its element rows in
 * AppPrmTokenTypeEle, plus lookups against Application, AppPermission and AppRole.
 * cursorDefinitions builds one static array of 28 CursorDef entries, each pairing a statement with
 * a ParDef array, and an entry's position in that array is its cursor number. getResults receives
 * that same number with a field reader and a buffer of one-element arrays, and copies the current
 * row's columns into the buffer in SELECT order. getDataStoreName supplies the store name for the
 * helper.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Implements IDataStoreHelper on top of DataStoreHelperBase and declares no per-instance
   /// fields, so all of its state is the static cursor table below.
   /// </summary>
   public class appprmtokentype_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor table shared by all instances, null until cursorDefinitions first runs. Index n
      /// holds statement BC001I(n+2): index 0 is BC001I2 and index 27 is BC001I29, and getResults
      /// switches on these same indices. Because the field is static, the CursorDef objects keep a
      /// reference to whichever instance built them.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Fills def on the first call and does nothing on later calls. Each prmBC001In array
      /// describes the parameters of the statement named BC001In, with the GeneXus type and size of
      /// each, listed in the order in which their :name placeholders appear in that statement's SQL
      /// text. When a statement or its array changes, the other has to change with it so the two
      /// stay in step.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check is the only guard, so the table is built once and then reused; def is
         // assigned nowhere else in this class.
         if ( def == null )
         {
            // Key of an element row: RepId as a 9-digit Int32, AppId as a 12-digit Number, the
            // token type GUID as a 40-character NChar and the element name as 60 characters.
            // getResults reads RepId into an int and AppId into a long, because a 12-digit value
            // can exceed int's limit of 2,147,483,647.
            Object[] prmBC001I2 ;
            prmBC001I2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // Same four key parameters as prmBC001I2, because the locking read and the plain read
            // of an element row bind identical keys.
            Object[] prmBC001I3 ;
            prmBC001I3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // Key of a language row: the element name is replaced by AppPrmTokenTypeLngId, a
            // 15-character NChar, which getResults reads back with getString(2, 15).
            Object[] prmBC001I4 ;
            prmBC001I4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            Object[] prmBC001I5 ;
            // Same key as prmBC001I4, used by the plain read of a language row.
            prmBC001I5 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            // Key of a token type row: RepId, AppId and the GUID. The GUID is the only key part
            // marked Nullable and ChkEmpty; RepId and AppId carry no flags.
            Object[] prmBC001I6 ;
            prmBC001I6 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Same three key parts as prmBC001I6, for the read without the row lock.
            Object[] prmBC001I7 ;
            prmBC001I7 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Only RepId and AppId, which BC001I8 uses to look up the owning Application row.
            Object[] prmBC001I8 ;
            prmBC001I8 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0)
            };
            // Key of one token type for BC001I9, which orders by all three key columns even though
            // all three are fixed by the WHERE clause.
            Object[] prmBC001I9 ;
            prmBC001I9 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Key for BC001I10, which returns just the key columns of a matching token type row.
            Object[] prmBC001I10 ;
            prmBC001I10 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Insert parameters follow the column order of the INSERT: the GUID first, then the
            // name, description, two dates and two user columns, then RepId and AppId last. The
            // user columns are NVarChar, unlike the fixed-width NChar text columns, and getResults
            // reads them differently.
            Object[] prmBC001I11 ;
            prmBC001I11 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeDsc",GeneXus.Data.GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0)
            };
            // Update parameters follow the UPDATE text instead of the INSERT: the six SET values
            // come first and the three key parts of the WHERE clause come last. The GUID therefore
            // moves from first place in prmBC001I11 to ninth place here.
            Object[] prmBC001I12 ;
            prmBC001I12 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeDsc",GeneXus.Data.GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // The DELETE of a token type binds only its three key parts.
            Object[] prmBC001I13 ;
            prmBC001I13 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Parameters for BC001I14, compared with the RepId, AppId and AppPrmTokenTypeGUID
            // columns of AppPermission.
            Object[] prmBC001I14 ;
            prmBC001I14 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // For BC001I15 the parameter names differ from the AppRole columns they are tested
            // against: :AppId is compared with AppRoleAppId and :AppPrmTokenTypeGUID with
            // AppRoleTokenTypeGUID.
            Object[] prmBC001I15 ;
            prmBC001I15 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Key of one token type for BC001I16, whose text matches BC001I9.
            Object[] prmBC001I16 ;
            prmBC001I16 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Full key of a language row for BC001I17, which also orders by all four key columns.
            Object[] prmBC001I17 ;
            prmBC001I17 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            // Full language key for BC001I18, which returns only the key columns.
            Object[] prmBC001I18 ;
            prmBC001I18 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            // Insert for a language row: the GUID and language id lead, then the translated name
            // and description, with RepId and AppId at the end, matching the VALUES order of
            // BC001I19. Only the description is nullable, which is why getResults keeps a null
            // flag only for column 4 of language rows.
            Object[] prmBC001I19 ;
            prmBC001I19 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeNameLng",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeDscLng",GeneXus.Data.GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0)
            };
            Object[] prmBC001I20 ;
            // For BC001I20 the two SET values come before the four key parts, following the order
            // of the placeholders in the UPDATE.
            prmBC001I20 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeNameLng",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeDscLng",GeneXus.Data.GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            // The delete of one language row binds its four key parts.
            Object[] prmBC001I21 ;
            prmBC001I21 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeLngId",GeneXus.Data.GXType.NChar,15,0){ChkEmpty=true}
            };
            // There is no language id here, so BC001I22 matches every language row of the token
            // type.
            Object[] prmBC001I22 ;
            prmBC001I22 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // Full element key for BC001I23.
            Object[] prmBC001I23 ;
            prmBC001I23 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // Full element key for BC001I24, which returns only the key columns.
            Object[] prmBC001I24 ;
            prmBC001I24 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // Element insert: AppPrmTokenEleOrder is the only Int32 apart from RepId, and none of
            // the element's text columns is marked Nullable. For that reason getResults reads
            // element rows without any wasNull calls.
            Object[] prmBC001I25 ;
            prmBC001I25 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleOrder",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleDsc",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleWSHost",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenELWSName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0)
            };
            Object[] prmBC001I26 ;
            // Element update: four SET values, then the four key parts. The GUID and element name
            // come last because they are the last conditions in the WHERE clause.
            prmBC001I26 = new Object[] {
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleOrder",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleDsc",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleWSHost",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenELWSName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // The delete of one element binds its four key parts.
            Object[] prmBC001I27 ;
            prmBC001I27 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true} ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenEleName",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true}
            };
            // Without the element name, BC001I28 matches every element of the token type.
            Object[] prmBC001I28 ;
            prmBC001I28 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
            new GeneXus.Data.ADO.ParDef("AppPrmTokenTypeGUID",GeneXus.Data.GXType.NChar,40,0){Nullable=true, ChkEmpty=true}
            };
            // RepId and AppId for BC001I29, a second Application lookup whose text is the same as
            // BC001I8.
            Object[] prmBC001I29 ;
            prmBC001I29 = new Object[] {
            new GeneXus.Data.ADO.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("AppId",GeneXus.Data.GXType.Number,12,0)
            };
            // Indices 9 to 11, 17 to 19 and 23 to 25 are INSERT, UPDATE and DELETE statements
            // built with the short CursorDef form; the rest are SELECTs. In the long form, the
            // count after the parameter array matches the FIRST_ROWS hint where one is present
            // (100 or 11) and is 1 otherwise. FOR UPDATE ... NOWAIT at indices 0, 2 and 4 locks
            // the row, and Oracle fails at once instead of waiting if another session holds that
            // row. The rownum <= 1 wrappers of BC001I14 and BC001I15 return at most one row. Only
            // the two Application lookups use HARDLY_EVER caching.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC001I2", "SELECT AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, RepId, AppId FROM AppPrmTokenTypeEle WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName  FOR UPDATE OF AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001I2,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I3", "SELECT AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, RepId, AppId FROM AppPrmTokenTypeEle WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I3,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I4", "SELECT AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng, RepId, AppId FROM AppPrmTokenTypeLng WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId  FOR UPDATE OF AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001I4,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I5", "SELECT AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng, RepId, AppId FROM AppPrmTokenTypeLng WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I5,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I6", "SELECT AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc, AppPrmTokenTypeCreDate, AppPrmTokenTypeCreUser, AppPrmTokenTypeUpdDate, AppPrmTokenTypeUpdUser, RepId, AppId FROM AppPrmTokenType WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID  FOR UPDATE OF AppPrmTokenTypeName, AppPrmTokenTypeDsc, AppPrmTokenTypeCreDate, AppPrmTokenTypeCreUser, AppPrmTokenTypeUpdDate, AppPrmTokenTypeUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC001I6,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I7", "SELECT AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc, AppPrmTokenTypeCreDate, AppPrmTokenTypeCreUser, AppPrmTokenTypeUpdDate, AppPrmTokenTypeUpdUser, RepId, AppId FROM AppPrmTokenType WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I7,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I8", "SELECT RepId FROM Application WHERE RepId = :RepId AND AppId = :AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I8,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I9", "SELECT /*+ FIRST_ROWS(100) */ TM1.AppPrmTokenTypeGUID, TM1.AppPrmTokenTypeName, TM1.AppPrmTokenTypeDsc, TM1.AppPrmTokenTypeCreDate, TM1.AppPrmTokenTypeCreUser, TM1.AppPrmTokenTypeUpdDate, TM1.AppPrmTokenTypeUpdUser, TM1.RepId, TM1.AppId FROM AppPrmTokenType TM1 WHERE TM1.RepId = :RepId and TM1.AppId = :AppId and TM1.AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ORDER BY TM1.RepId, TM1.AppId, TM1.AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I9,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I10", "SELECT /*+ FIRST_ROWS(1) */ RepId, AppId, AppPrmTokenTypeGUID FROM AppPrmTokenType WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I10,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I11", "INSERT INTO AppPrmTokenType(AppPrmTokenTypeGUID, AppPrmTokenTypeName, AppPrmTokenTypeDsc, AppPrmTokenTypeCreDate, AppPrmTokenTypeCreUser, AppPrmTokenTypeUpdDate, AppPrmTokenTypeUpdUser, RepId, AppId) VALUES(:AppPrmTokenTypeGUID, :AppPrmTokenTypeName, :AppPrmTokenTypeDsc, :AppPrmTokenTypeCreDate, :AppPrmTokenTypeCreUser, :AppPrmTokenTypeUpdDate, :AppPrmTokenTypeUpdUser, :RepId, :AppId)", GxErrorMask.GX_NOMASK,prmBC001I11)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I12", "UPDATE AppPrmTokenType SET AppPrmTokenTypeName=:AppPrmTokenTypeName, AppPrmTokenTypeDsc=:AppPrmTokenTypeDsc, AppPrmTokenTypeCreDate=:AppPrmTokenTypeCreDate, AppPrmTokenTypeCreUser=:AppPrmTokenTypeCreUser, AppPrmTokenTypeUpdDate=:AppPrmTokenTypeUpdDate, AppPrmTokenTypeUpdUser=:AppPrmTokenTypeUpdUser  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmBC001I12)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I13", "DELETE FROM AppPrmTokenType  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmBC001I13)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I14", "SELECT * FROM (SELECT RepId, AppId, AppPrmGUID FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I14,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I15", "SELECT * FROM (SELECT RepId, AppRoleAppId, AppRoleRoleId FROM AppRole WHERE RepId = :RepId AND AppRoleAppId = :AppId AND AppRoleTokenTypeGUID = :AppPrmTokenTypeGUID) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I15,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I16", "SELECT /*+ FIRST_ROWS(100) */ TM1.AppPrmTokenTypeGUID, TM1.AppPrmTokenTypeName, TM1.AppPrmTokenTypeDsc, TM1.AppPrmTokenTypeCreDate, TM1.AppPrmTokenTypeCreUser, TM1.AppPrmTokenTypeUpdDate, TM1.AppPrmTokenTypeUpdUser, TM1.RepId, TM1.AppId FROM AppPrmTokenType TM1 WHERE TM1.RepId = :RepId and TM1.AppId = :AppId and TM1.AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ORDER BY TM1.RepId, TM1.AppId, TM1.AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I16,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I17", "SELECT /*+ FIRST_ROWS(11) */ AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng, RepId, AppId FROM AppPrmTokenTypeLng WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID and AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I17,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I18", "SELECT /*+ FIRST_ROWS(1) */ RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId FROM AppPrmTokenTypeLng WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I18,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I19", "INSERT INTO AppPrmTokenTypeLng(AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng, RepId, AppId) VALUES(:AppPrmTokenTypeGUID, :AppPrmTokenTypeLngId, :AppPrmTokenTypeNameLng, :AppPrmTokenTypeDscLng, :RepId, :AppId)", GxErrorMask.GX_NOMASK,prmBC001I19)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I20", "UPDATE AppPrmTokenTypeLng SET AppPrmTokenTypeNameLng=:AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng=:AppPrmTokenTypeDscLng  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId", GxErrorMask.GX_NOMASK,prmBC001I20)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I21", "DELETE FROM AppPrmTokenTypeLng  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenTypeLngId = :AppPrmTokenTypeLngId", GxErrorMask.GX_NOMASK,prmBC001I21)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I22", "SELECT /*+ FIRST_ROWS(11) */ AppPrmTokenTypeGUID, AppPrmTokenTypeLngId, AppPrmTokenTypeNameLng, AppPrmTokenTypeDscLng, RepId, AppId FROM AppPrmTokenTypeLng WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I22,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I23", "SELECT /*+ FIRST_ROWS(11) */ AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, RepId, AppId FROM AppPrmTokenTypeEle WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID and AppPrmTokenEleName = :AppPrmTokenEleName ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I23,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I24", "SELECT /*+ FIRST_ROWS(1) */ RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName FROM AppPrmTokenTypeEle WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I24,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I25", "INSERT INTO AppPrmTokenTypeEle(AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, RepId, AppId) VALUES(:AppPrmTokenTypeGUID, :AppPrmTokenEleName, :AppPrmTokenEleOrder, :AppPrmTokenEleDsc, :AppPrmTokenEleWSHost, :AppPrmTokenELWSName, :RepId, :AppId)", GxErrorMask.GX_NOMASK,prmBC001I25)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I26", "UPDATE AppPrmTokenTypeEle SET AppPrmTokenEleOrder=:AppPrmTokenEleOrder, AppPrmTokenEleDsc=:AppPrmTokenEleDsc, AppPrmTokenEleWSHost=:AppPrmTokenEleWSHost, AppPrmTokenELWSName=:AppPrmTokenELWSName  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName", GxErrorMask.GX_NOMASK,prmBC001I26)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I27", "DELETE FROM AppPrmTokenTypeEle  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName", GxErrorMask.GX_NOMASK,prmBC001I27)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I28", "SELECT /*+ FIRST_ROWS(11) */ AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleOrder, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, RepId, AppId FROM AppPrmTokenTypeEle WHERE RepId = :RepId and AppId = :AppId and AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I28,11, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC001I29", "SELECT RepId FROM Application WHERE RepId = :RepId AND AppId = :AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I29,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. The caller supplies buf as an array
      /// of one-element typed arrays, with one slot per value read, in SELECT column order. rslt is
      /// read with 1-based column numbers. Each cast must match the array the caller allocated, or
      /// it throws InvalidCastException. Each call overwrites element 0 of every slot, so buf holds
      /// one row at a time.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases with the same column list share a layout. Cases 0, 1, 21 and 26 read element
         // rows; 2, 3, 15 and 20 read language rows; 4, 5, 7 and 14 read token type rows; 8, 16
         // and 22 read key columns only; 6 and 27 read the Application RepId. Changing a SELECT's
         // column list means changing its case here.
         switch ( cursor )
         {
               // BC001I2, the locked element read: eight columns into eight slots with no null
               // flags. The element order in column 3 is an int. Text columns are read at the
               // widths declared for them in the ParDef arrays: 40 for the GUID, 60 for the name
               // and 254 for the other three. RepId and AppId land in slots 6 and 7 as int and
               // long.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Same layout as case 0, for the non-locking read BC001I3.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Language row from BC001I4: six columns but seven slots. The nullable description
               // in column 4 gets a flag in slot 4 from wasNull(4), called straight after the
               // value is read, so RepId and AppId shift to slots 5 and 6.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // Same as case 2, for the non-locking BC001I5.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // Token type row from BC001I6: nine columns, five of them nullable (description,
               // two dates and two users), so there are 9 + 5 = 14 slots; for example AppId in
               // column 9 ends up in slot 13. The NVarChar user columns are read with getVarchar
               // and no width, while the NChar columns use getString with their width. Each
               // wasNull call names the column just read.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // Same layout as case 4, for BC001I7 without the row lock.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // BC001I8 selects only RepId from Application. The value can only equal the RepId
               // that was bound, so the row carries no other data.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // BC001I9, the hinted read of one token type, uses the same slots as case 4.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // BC001I10 returns just the three key columns in RepId, AppId, GUID order, so slots
               // 0 to 2 hold int, long and string, not the string-first order of case 4.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // Index 12 is BC001I14: RepId, AppId and AppPrmGUID from AppPermission, read as
               // int, long and a 40-character string. The rownum <= 1 wrapper limits it to at most
               // one row.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // Index 13 is BC001I15 on AppRole. Its third column, AppRoleRoleId, is read with
               // getLong, so slot 2 is a long here where case 12 has a string.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // BC001I16, read with the same token type layout as case 4.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // BC001I17, a language row selected by its full key, read like case 2.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // BC001I18 returns only the four key columns of a language row; the language id
               // keeps its width of 15.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
               // BC001I22 lists every language row of one token type, ordered by language id, and
               // each row is read like case 2.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // BC001I23, an element selected by its full key, read like case 0.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // BC001I24 returns only the element key, with the element name at width 60.
               case 22 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               // BC001I28 lists the elements of one token type ordered by element name, using the
               // case 0 layout.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // BC001I29, the second Application lookup, reads the same single RepId column as
               // case 6.
               case 27 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Reached for indices 9 to 11, 17 to 19 and 23 to 25, which are the INSERT, UPDATE
               // and DELETE statements, and for any number outside 0 to 27. Nothing is written to
               // buf.
               default:return;
         }
      }

      /// <summary>
      /// Returns a fixed literal as the name of the data store these cursors belong to.
      /// </summary>
      public override  String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
