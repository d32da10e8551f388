/*
 * Defines the SQL statements used for rows of RoleAppPrm and its child table RoleAppPrmProp, along
 * with lookups in Role and AppPermission, and copies their result rows into caller buffers.
 * cursorDefinitions builds a static array of CursorDef objects once, and every instance then
 * shares it. Each entry pairs an SQL text with a ParDef array that lists the statement's
 * placeholders in the order they appear. A cursor is identified by its position in that array, and
 * getResults switches on the same position to decide which columns to read and which typed buffer
 * slots receive them. The order of def entries, the ParDef lists and the switch cases must
 * therefore stay aligned, and def must be built before any position is used.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Supplies the statements, parameter layouts and row readers for the role application
   /// permission tables to the data layer. It inherits shared binding behaviour from
   /// DataStoreHelperBase and exposes it through IDataStoreHelper.
   /// </summary>
   public class roleappprm_bc__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Statement table shared by every instance. Entry n holds the cursor named BC000S(n+2), so
      /// BC000S2 is at index 0 and BC000S21 is at index 19. Those indexes are the case labels in
      /// getResults.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Fills def lazily. After the first call, later calls leave the existing array unchanged, so
      /// edits to the statements below only take effect in a process that has not yet built it.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test is the only guard, so the whole block runs only while def has not yet
         // been assigned.
         if ( def == null )
         {
            // Full primary key of RoleAppPrmProp, seven columns in the WHERE order of BC000S2. The
            // key runs from RepId through RoleAppPrmPropToken. Character parameters carry the same
            // lengths that getResults later uses to read the matching columns: 40 for AppPrmGUID,
            // 254 for the token, 60 for PropId and 40 for PropToken.
            Object[] prmBC000S2;
              prmBC000S2 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Same seven-column key as above, here for BC000S3, which reads the same row without
              // taking a lock.
              Object[] prmBC000S3;
              prmBC000S3 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Five-column key of the parent RoleAppPrm row, matching the WHERE clause of the
              // locking read BC000S4.
              Object[] prmBC000S4;
              prmBC000S4 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Parent key again, for the unlocked read BC000S5.
              Object[] prmBC000S5;
              prmBC000S5 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Role lookup key used by BC000S6. RepId is bound as a 9-digit Int32 and RoleId as a
              // 12-digit Number, the same widths used for them in every other array here.
              Object[] prmBC000S6;
              prmBC000S6 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0)
              } ;
              // Key of AppPermission used by BC000S7 to fetch the permission's name and
              // description. It has no RoleId or token, because that table is keyed only by
              // repository, application and GUID.
              Object[] prmBC000S7;
              prmBC000S7 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Parent key for BC000S8, the join of RoleAppPrm with AppPermission.
              Object[] prmBC000S8;
              prmBC000S8 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Parent key for BC000S9, which returns only key columns and so works as an
              // existence check.
              Object[] prmBC000S9;
              prmBC000S9 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // INSERT parameters follow the column list of BC000S10 exactly: data columns first,
              // then the four key columns. RoleAppPrmToken sits second because the INSERT names it
              // second. RoleAppPrmInh is passed as a Byte even though getResults reads it back
              // with getBool. Only the four audit columns, the creation and update date and user,
              // are marked Nullable, and those are exactly the columns getResults later tests with
              // wasNull.
              Object[] prmBC000S10;
              prmBC000S10 = new Object[] {
              new ParDef("AppPrmName",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmInh",GXType.Byte,4,0) ,
              new ParDef("RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
              new ParDef("RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
              new ParDef("RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
              new ParDef("RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // UPDATE parameters for BC000S11: the seven SET values first, then the five-column
              // key in WHERE order. RoleAppPrmToken is absent from the SET list, so a token change
              // cannot be made through this statement. The creation date and user are overwritten
              // too, so a caller must pass their current values to keep them.
              Object[] prmBC000S11;
              prmBC000S11 = new Object[] {
              new ParDef("AppPrmName",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmInh",GXType.Byte,4,0) ,
              new ParDef("RoleAppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
              new ParDef("RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
              new ParDef("RoleAppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
              new ParDef("RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Parent key for the DELETE in BC000S12.
              Object[] prmBC000S12;
              prmBC000S12 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // AppPermission key for BC000S13, whose SQL is identical to BC000S7.
              Object[] prmBC000S13;
              prmBC000S13 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Parent key for BC000S14, whose SQL is identical to BC000S8.
              Object[] prmBC000S14;
              prmBC000S14 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Full seven-column child key for BC000S15, the ordered read of one property row.
              Object[] prmBC000S15;
              prmBC000S15 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Full child key for BC000S16, which returns key columns only.
              Object[] prmBC000S16;
              prmBC000S16 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // INSERT parameters for RoleAppPrmProp, in the column order of BC000S17. That order
              // puts RoleId first and leaves RepId and AppId for the end, so this list does not
              // follow the key order used elsewhere. None of these parameters is Nullable, unlike
              // the parent's audit columns.
              Object[] prmBC000S17;
              prmBC000S17 = new Object[] {
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
              new ParDef("RoleAppPrmPropCreUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
              new ParDef("RoleAppPrmPropUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropValue",GXType.NVarChar,2000,100){ChkEmpty=true} ,
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("AppId",GXType.Number,12,0)
              } ;
              // UPDATE parameters for BC000S18: the five non-key values, then all seven key
              // columns. The creation date and user are rewritten here as well, so the existing
              // values must be supplied to preserve them.
              Object[] prmBC000S18;
              prmBC000S18 = new Object[] {
              new ParDef("RoleAppPrmPropUpdDate",GXType.DateTime,10,5) ,
              new ParDef("RoleAppPrmPropCreUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropCreDate",GXType.DateTime,10,5) ,
              new ParDef("RoleAppPrmPropUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropValue",GXType.NVarChar,2000,100){ChkEmpty=true} ,
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Full child key for the DELETE in BC000S19.
              Object[] prmBC000S19;
              prmBC000S19 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropId",GXType.NChar,60,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmPropToken",GXType.NChar,40,0){ChkEmpty=true}
              } ;
              // Only the parent's five key columns. BC000S20 therefore returns every property row
              // that belongs to one RoleAppPrm row, rather than a single property.
              Object[] prmBC000S20;
              prmBC000S20 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0) ,
              new ParDef("AppId",GXType.Number,12,0) ,
              new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
              new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
              } ;
              // Role key for BC000S21, whose SQL is identical to BC000S6.
              Object[] prmBC000S21;
              prmBC000S21 = new Object[] {
              new ParDef("RepId",GXType.Int32,9,0) ,
              new ParDef("RoleId",GXType.Number,12,0)
              } ;
              // Position in this initializer fixes each cursor's index. Inserting or removing an
              // entry shifts every later index and breaks the case labels in getResults. FOR
              // UPDATE ... NOWAIT in BC000S2 and BC000S4 locks the row and makes the database fail
              // the read at once if another session holds the lock. The FIRST_ROWS hint value in
              // each SELECT matches the count passed after its parameter array (100, 1 or 11).
              // Only the two Role lookups use TIME_TO_TIME caching, and every other read uses OFF.
              def= new CursorDef[] {
                  new CursorDef("BC000S2", "SELECT RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue, RepId, AppId FROM RoleAppPrmProp WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken AND RoleAppPrmPropId = :RoleAppPrmPropId AND RoleAppPrmPropToken = :RoleAppPrmPropToken  FOR UPDATE OF RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S2,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S3", "SELECT RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue, RepId, AppId FROM RoleAppPrmProp WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken AND RoleAppPrmPropId = :RoleAppPrmPropId AND RoleAppPrmPropToken = :RoleAppPrmPropToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S3,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S4", "SELECT RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, RepId, RoleId, AppId, AppPrmGUID, AppPrmName FROM RoleAppPrm WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken  FOR UPDATE OF RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, AppPrmName NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S4,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S5", "SELECT RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, RepId, RoleId, AppId, AppPrmGUID, AppPrmName FROM RoleAppPrm WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S5,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S6", "SELECT RepId FROM Role WHERE RepId = :RepId AND RoleId = :RoleId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S6,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
                  ,new CursorDef("BC000S7", "SELECT AppPrmName, AppPrmDsc FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S7,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S8", "SELECT /*+ FIRST_ROWS(100) */ TM1.RoleAppPrmToken, TM1.AppPrmName, T2.AppPrmDsc, TM1.RoleAppPrmType, TM1.RoleAppPrmInh, TM1.RoleAppPrmCreDate, TM1.RoleAppPrmCreUser, TM1.RoleAppPrmUpdDate, TM1.RoleAppPrmUpdUser, TM1.RepId, TM1.RoleId, TM1.AppId, TM1.AppPrmGUID FROM (RoleAppPrm TM1 INNER JOIN AppPermission T2 ON T2.RepId = TM1.RepId AND T2.AppId = TM1.AppId AND T2.AppPrmGUID = TM1.AppPrmGUID) WHERE TM1.RepId = :RepId and TM1.RoleId = :RoleId and TM1.AppId = :AppId and TM1.AppPrmGUID = :AppPrmGUID and TM1.RoleAppPrmToken = :RoleAppPrmToken ORDER BY TM1.RepId, TM1.RoleId, TM1.AppId, TM1.AppPrmGUID, TM1.RoleAppPrmToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S8,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S9", "SELECT /*+ FIRST_ROWS(1) */ RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken FROM RoleAppPrm WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S9,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S10", "INSERT INTO RoleAppPrm(AppPrmName, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, RepId, RoleId, AppId, AppPrmGUID) VALUES(:AppPrmName, :RoleAppPrmToken, :RoleAppPrmType, :RoleAppPrmInh, :RoleAppPrmCreDate, :RoleAppPrmCreUser, :RoleAppPrmUpdDate, :RoleAppPrmUpdUser, :RepId, :RoleId, :AppId, :AppPrmGUID)", GxErrorMask.GX_NOMASK,prmBC000S10)
                  ,new CursorDef("BC000S11", "UPDATE RoleAppPrm SET AppPrmName=:AppPrmName, RoleAppPrmType=:RoleAppPrmType, RoleAppPrmInh=:RoleAppPrmInh, RoleAppPrmCreDate=:RoleAppPrmCreDate, RoleAppPrmCreUser=:RoleAppPrmCreUser, RoleAppPrmUpdDate=:RoleAppPrmUpdDate, RoleAppPrmUpdUser=:RoleAppPrmUpdUser  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmBC000S11)
                  ,new CursorDef("BC000S12", "DELETE FROM RoleAppPrm  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmBC000S12)
                  ,new CursorDef("BC000S13", "SELECT AppPrmName, AppPrmDsc FROM AppPermission WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S13,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S14", "SELECT /*+ FIRST_ROWS(100) */ TM1.RoleAppPrmToken, TM1.AppPrmName, T2.AppPrmDsc, TM1.RoleAppPrmType, TM1.RoleAppPrmInh, TM1.RoleAppPrmCreDate, TM1.RoleAppPrmCreUser, TM1.RoleAppPrmUpdDate, TM1.RoleAppPrmUpdUser, TM1.RepId, TM1.RoleId, TM1.AppId, TM1.AppPrmGUID FROM (RoleAppPrm TM1 INNER JOIN AppPermission T2 ON T2.RepId = TM1.RepId AND T2.AppId = TM1.AppId AND T2.AppPrmGUID = TM1.AppPrmGUID) WHERE TM1.RepId = :RepId and TM1.RoleId = :RoleId and TM1.AppId = :AppId and TM1.AppPrmGUID = :AppPrmGUID and TM1.RoleAppPrmToken = :RoleAppPrmToken ORDER BY TM1.RepId, TM1.RoleId, TM1.AppId, TM1.AppPrmGUID, TM1.RoleAppPrmToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S14,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S15", "SELECT /*+ FIRST_ROWS(11) */ RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue, RepId, AppId FROM RoleAppPrmProp WHERE RepId = :RepId and RoleId = :RoleId and AppId = :AppId and AppPrmGUID = :AppPrmGUID and RoleAppPrmToken = :RoleAppPrmToken and RoleAppPrmPropId = :RoleAppPrmPropId and RoleAppPrmPropToken = :RoleAppPrmPropToken ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S15,11, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S16", "SELECT /*+ FIRST_ROWS(1) */ RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken FROM RoleAppPrmProp WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken AND RoleAppPrmPropId = :RoleAppPrmPropId AND RoleAppPrmPropToken = :RoleAppPrmPropToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S16,1, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S17", "INSERT INTO RoleAppPrmProp(RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue, RepId, AppId) VALUES(:RoleId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmPropId, :RoleAppPrmPropToken, :RoleAppPrmPropUpdDate, :RoleAppPrmPropCreUser, :RoleAppPrmPropCreDate, :RoleAppPrmPropUpdUser, :RoleAppPrmPropValue, :RepId, :AppId)", GxErrorMask.GX_NOMASK,prmBC000S17)
                  ,new CursorDef("BC000S18", "UPDATE RoleAppPrmProp SET RoleAppPrmPropUpdDate=:RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser=:RoleAppPrmPropCreUser, RoleAppPrmPropCreDate=:RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser=:RoleAppPrmPropUpdUser, RoleAppPrmPropValue=:RoleAppPrmPropValue  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken AND RoleAppPrmPropId = :RoleAppPrmPropId AND RoleAppPrmPropToken = :RoleAppPrmPropToken", GxErrorMask.GX_NOMASK,prmBC000S18)
                  ,new CursorDef("BC000S19", "DELETE FROM RoleAppPrmProp  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken AND RoleAppPrmPropId = :RoleAppPrmPropId AND RoleAppPrmPropToken = :RoleAppPrmPropToken", GxErrorMask.GX_NOMASK,prmBC000S19)
                  ,new CursorDef("BC000S20", "SELECT /*+ FIRST_ROWS(11) */ RoleId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleAppPrmPropUpdUser, RoleAppPrmPropValue, RepId, AppId FROM RoleAppPrmProp WHERE RepId = :RepId and RoleId = :RoleId and AppId = :AppId and AppPrmGUID = :AppPrmGUID and RoleAppPrmToken = :RoleAppPrmToken ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S20,11, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("BC000S21", "SELECT RepId FROM Role WHERE RepId = :RepId AND RoleId = :RoleId ", true, GxErrorMask.GX_NOMASK, false, this,prmBC000S21,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at the given index into buf. Each buf element is a
      /// one-element typed array, and the cast must match exactly or an InvalidCastException is
      /// thrown. Columns are read by 1-based position in the SELECT list. Buffer slots are 0-based
      /// and shift forward each time a wasNull flag is inserted.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes without a case, such as the INSERT, UPDATE and DELETE cursors at 8, 9, 10, 15,
         // 16 and 17, produce no rows. Those cases at the bottom do nothing.
         switch ( cursor )
         {
               // BC000S2, the locked read of one property row. The column order is RoleId,
               // AppPrmGUID, RoleAppPrmToken, PropId, PropToken, the dates and users, the value,
               // RepId and AppId, so RepId lands in slot 10 as an int and AppId in slot 11 as a
               // long. No wasNull checks are made, matching the non-Nullable property parameters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // BC000S3 has the same SELECT list as BC000S2, so the same twelve-slot layout
               // applies.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // BC000S4, the locked parent read. Slots 0 to 2 are token, type and the inheritance
               // flag read as a bool. Each of the four audit columns takes two slots, the value
               // followed by its wasNull flag, so columns 4 to 7 fill slots 3 to 10. Columns 8 to
               // 12 then shift to slots 11 to 15: for example, column 12, AppPrmName, ends up in
               // slot 15.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  break;
               // BC000S5 has the same SELECT list and slot layout as BC000S4.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  break;
               // BC000S6 returns only RepId. A row being present is the result that matters, since
               // the key is already known.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // BC000S7 reads AppPrmName and AppPrmDsc. Only the description is followed by a
               // wasNull flag, so three slots are filled.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // BC000S8 join: thirteen columns fill eighteen slots. AppPrmDsc (column 3) and the
               // four audit columns (6 to 9) each add a wasNull slot. The type and inheritance
               // flag sit in slots 4 and 5, and the key columns RepId, RoleId, AppId and
               // AppPrmGUID fill slots 14 to 17.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  break;
               // BC000S9 returns the five parent key columns only, in key order, with RepId as an
               // int and RoleId and AppId as longs.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  break;
               // BC000S13 is identical to BC000S7, so it uses the same three-slot layout.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // BC000S14 is identical to BC000S8, so it uses the same eighteen-slot layout.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  break;
               // BC000S15, the ordered read of one property row, uses the same column order and
               // twelve slots as BC000S2.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // BC000S16 returns the seven child key columns in key order, which differs from the
               // order used by the full property reads above.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  break;
               // BC000S20 lists every property of one parent row, sorted by the full key. It uses
               // the same twelve-slot layout as BC000S2.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // BC000S21 is identical to BC000S6 and reads only RepId.
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Index 8 is the parent INSERT, 9 the parent UPDATE and 10 the parent DELETE.
               // Indexes 15, 16 and 17 are the same three operations on RoleAppPrmProp. None of
               // them returns a row, so getResults leaves buf untouched for them.
               case 8 :
                  break;
               case 9 :
                  break;
               case 10 :
                  break;
               case 15 :
                  break;
               case 16 :
                  break;
               case 17 :
                  break;
         }
      }

      /// <summary>
      /// Names the data store whose connection these cursors run on. Every statement above is
      /// issued through that store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation that hands binding straight to DataStoreHelperBase.
      /// Calls made through IDataStoreHelper therefore use the base class's handling of the ParDef
      /// arrays declared above, with nothing added here.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
