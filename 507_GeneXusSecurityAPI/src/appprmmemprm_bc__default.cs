/*
 * Defines the SQL cursors for the APPPRMMEMPRM table and copies fetched columns into caller
 * buffers. Each row of that table is keyed by RepId, AppId, a parent value and a child value.
 * cursorDefinitions builds the static def array once, and each CursorDef pairs a statement with a
 * parameter array whose order must follow that statement's ? placeholders. getResults is then
 * called with a cursor's position in def, so its case numbers follow the array order: 6 to 8 are
 * insert, update and delete, and the rest are queries. Separate lookups against APPPERMISSION
 * check that the parent and the child each match an APPPRMGUID under the same RepId and AppId.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Security;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   /// <summary>
   /// Data-store helper whose cursor array is static, so every instance shares one set of
   /// definitions once it has been built.
   /// </summary>
   public class appprmmemprm_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
		/// <summary>
		/// Indexed by cursor number: the case labels in getResults are positions in this array, so
		/// reordering entries shifts which columns each case reads.
		/// </summary>
		private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         // The array is built only on the first call and reused afterwards, because def is static.
         if ( def == null )
         {
            Object[] prmBC001E2 ;
            // Parameters for the locking read of one row: the four key parts, in the order of the
            // WHERE clause. The two 40-long NChar keys match the getString(..., 40) reads in
            // getResults.
            prmBC001E2 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E3 ;
            // Same key list, used by the plain read of the same row without a lock.
            prmBC001E3 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E4 ;
            // RepId, AppId and the parent value; the query compares the parent against
            // APPPERMISSION.APPPRMGUID.
            prmBC001E4 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E5 ;
            // Same check for the child value; only the third parameter differs from the parent
            // check.
            prmBC001E5 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E6 ;
            // Key parameters for the ordered full-row select at position 4.
            prmBC001E6 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E7 ;
            // Key parameters for the select that reads back only the four key columns.
            prmBC001E7 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E8 ;
            // Insert parameters follow the INSERT column list: the four nullable audit columns
            // first, then the four keys. Nullable=true lets the audit values be sent as NULL.
            prmBC001E8 = new Object[] {
            new ParDef("?AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E9 ;
            // Update parameters give the four SET values in order, then the four keys for the
            // WHERE clause. Swapping the two groups would write key values into the audit columns.
            prmBC001E9 = new Object[] {
            new ParDef("?AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("?AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E10 ;
            // Delete needs only the full four-part key.
            prmBC001E10 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E11 ;
            // Key parameters for the second ordered full-row select, at position 9.
            prmBC001E11 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E12 ;
            // Parent check again, for position 10.
            prmBC001E12 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmParent",GXType.NChar,40,0)
            } ;
            Object[] prmBC001E13 ;
            // Child check again, for position 11.
            prmBC001E13 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppPrmMemPrmChild",GXType.NChar,40,0)
            } ;
            // Twelve cursors, and each one's index here is the cursor number that getResults
            // receives. Position 0 uses FOR UPDATE OF on the audit columns to lock the row it
            // reads, while position 1 reads the same row without a lock. The selects pass 1 after
            // their parameter array for single-key lookups and 100 for the two ordered selects.
            // The insert, update and delete entries use the shorter constructor, which has no
            // fetch settings.
            def= new CursorDef[] {
                new CursorDef("BC001E2", "SELECT \"APPPRMMEMPRMCREDATE\", \"APPPRMMEMPRMCREUSER\", \"APPPRMMEMPRMUPDDATE\", \"APPPRMMEMPRMUPDUSER\", \"REPID\", \"APPID\", \"APPPRMMEMPRMPARENT\" AS AppPrmMemPrmParent, \"APPPRMMEMPRMCHILD\" AS AppPrmMemPrmChild FROM \"APPPRMMEMPRM\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMMEMPRMPARENT\" = ? AND \"APPPRMMEMPRMCHILD\" = ?  FOR UPDATE OF \"APPPRMMEMPRMCREDATE\", \"APPPRMMEMPRMCREUSER\", \"APPPRMMEMPRMUPDDATE\", \"APPPRMMEMPRMUPDUSER\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E2,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E3", "SELECT \"APPPRMMEMPRMCREDATE\", \"APPPRMMEMPRMCREUSER\", \"APPPRMMEMPRMUPDDATE\", \"APPPRMMEMPRMUPDUSER\", \"REPID\", \"APPID\", \"APPPRMMEMPRMPARENT\" AS AppPrmMemPrmParent, \"APPPRMMEMPRMCHILD\" AS AppPrmMemPrmChild FROM \"APPPRMMEMPRM\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMMEMPRMPARENT\" = ? AND \"APPPRMMEMPRMCHILD\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E3,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E4", "SELECT \"REPID\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E4,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E5", "SELECT \"REPID\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E5,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E6", "SELECT TM1.\"APPPRMMEMPRMCREDATE\", TM1.\"APPPRMMEMPRMCREUSER\", TM1.\"APPPRMMEMPRMUPDDATE\", TM1.\"APPPRMMEMPRMUPDUSER\", TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMMEMPRMPARENT\" AS AppPrmMemPrmParent, TM1.\"APPPRMMEMPRMCHILD\" AS AppPrmMemPrmChild FROM \"APPPRMMEMPRM\" TM1 WHERE TM1.\"REPID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMMEMPRMPARENT\" = ? and TM1.\"APPPRMMEMPRMCHILD\" = ? ORDER BY TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMMEMPRMPARENT\", TM1.\"APPPRMMEMPRMCHILD\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E6,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E7", "SELECT \"REPID\", \"APPID\", \"APPPRMMEMPRMPARENT\" AS AppPrmMemPrmParent, \"APPPRMMEMPRMCHILD\" AS AppPrmMemPrmChild FROM \"APPPRMMEMPRM\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMMEMPRMPARENT\" = ? AND \"APPPRMMEMPRMCHILD\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E7,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E8", "INSERT INTO \"APPPRMMEMPRM\"(\"APPPRMMEMPRMCREDATE\", \"APPPRMMEMPRMCREUSER\", \"APPPRMMEMPRMUPDDATE\", \"APPPRMMEMPRMUPDUSER\", \"REPID\", \"APPID\", \"APPPRMMEMPRMPARENT\", \"APPPRMMEMPRMCHILD\") VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001E8)
                ,new CursorDef("BC001E9", "UPDATE \"APPPRMMEMPRM\" SET \"APPPRMMEMPRMCREDATE\"=?, \"APPPRMMEMPRMCREUSER\"=?, \"APPPRMMEMPRMUPDDATE\"=?, \"APPPRMMEMPRMUPDUSER\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMMEMPRMPARENT\" = ? AND \"APPPRMMEMPRMCHILD\" = ?", GxErrorMask.GX_NOMASK,prmBC001E9)
                ,new CursorDef("BC001E10", "DELETE FROM \"APPPRMMEMPRM\"  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMMEMPRMPARENT\" = ? AND \"APPPRMMEMPRMCHILD\" = ?", GxErrorMask.GX_NOMASK,prmBC001E10)
                ,new CursorDef("BC001E11", "SELECT TM1.\"APPPRMMEMPRMCREDATE\", TM1.\"APPPRMMEMPRMCREUSER\", TM1.\"APPPRMMEMPRMUPDDATE\", TM1.\"APPPRMMEMPRMUPDUSER\", TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMMEMPRMPARENT\" AS AppPrmMemPrmParent, TM1.\"APPPRMMEMPRMCHILD\" AS AppPrmMemPrmChild FROM \"APPPRMMEMPRM\" TM1 WHERE TM1.\"REPID\" = ? and TM1.\"APPID\" = ? and TM1.\"APPPRMMEMPRMPARENT\" = ? and TM1.\"APPPRMMEMPRMCHILD\" = ? ORDER BY TM1.\"REPID\", TM1.\"APPID\", TM1.\"APPPRMMEMPRMPARENT\", TM1.\"APPPRMMEMPRMCHILD\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E11,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("BC001E12", "SELECT \"REPID\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E12,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001E13", "SELECT \"REPID\" FROM \"APPPERMISSION\" WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001E13,1, GxCacheFrequency.OFF ,true,false )
            }
            ;
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one single-element array per slot. On
      /// full-row cursors each nullable audit column takes two slots, its value and its wasNull
      /// flag. So slots 0 to 7 cover columns 1 to 4, and slots 8 to 11 take RepId, AppId, parent
      /// and child. The caller must allocate buf with matching element types, or the casts throw.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Locking full-row read; column numbers are 1-based positions in the SELECT list.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((string[]) buf[11])[0] = rslt.getString(8, 40);
                  return;
               // Unlocked read of the same row, with the same twelve-slot layout as case 0.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((string[]) buf[11])[0] = rslt.getString(8, 40);
                  return;
               // Parent check: the query selects only REPID, which goes into slot 0.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Child check, with the same single slot as case 2.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Ordered full-row select, with the same twelve-slot layout as case 0.
               case 4 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((string[]) buf[11])[0] = rslt.getString(8, 40);
                  return;
               // Key-only select: four slots and no null flags, since the keys are read without
               // wasNull checks.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
               // Second ordered full-row select, at position 9 in def, laid out like case 4.
               case 9 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 40);
                  ((string[]) buf[11])[0] = rslt.getString(8, 40);
                  return;
               // Parent check repeated at position 10.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Child check repeated at position 11.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Insert, update and delete return no columns, so there is nothing to copy.
               case 6 :
               case 7 :
               case 8 :
                  return;
         }
      }

      /// <summary>
      /// Names the data store, GAM, that these cursor definitions belong to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
