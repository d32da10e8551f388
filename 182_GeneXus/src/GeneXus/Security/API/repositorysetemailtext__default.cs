/*
 * Defines forty SQL statements against the RepositoryProp table and maps the rows that their
 * SELECTs return into caller buffers. The statements fall into four blocks of ten, cursors 0–9,
 * 10–19, 20–29 and 30–39. Each block holds two pairs, a key-only SELECT followed by a DELETE. It
 * then holds two triples, a SELECT that also reads RepPropVal followed by an UPDATE and an INSERT.
 * Every SELECT filters on one repository id and a trimmed language token. cursorDefinitions builds
 * the shared static def array once, getCursors wraps each entry at the same index, and getResults
 * copies a SELECT's current row into buf. The index of a statement must agree across def,
 * getCursors and the case labels in getResults.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Security.API {
   /// <summary>
   /// repositorysetemailtext__default
   /// </summary>
   public class repositorysetemailtext__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one array serves every instance. It is null until the first call to
      /// cursorDefinitions and then holds forty definitions. An entry's position is the cursor
      /// number that getCursors and getResults use for it.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Builds a fresh array of cursor objects on each call, all wrapping the same static
      /// definitions. Each SELECT index gets a ForEachCursor and each DELETE, UPDATE or INSERT
      /// index gets an UpdateCursor. Positions 0 to 39 match def one-to-one, so adding or removing
      /// an entry shifts every later cursor number for callers and for getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below. On a first call def is still null, and def[0]
         // would throw a NullReferenceException.
         cursorDefinitions();
         // Example of the grouping: index 4 is the SELECT with value of the first triple, and 5
         // and 6 are its UPDATE and INSERT. So 4 gets a ForEachCursor and 5 and 6 get
         // UpdateCursors, and the pattern repeats every ten entries.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new ForEachCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new ForEachCursor(def[32])
         ,new UpdateCursor(def[33])
         ,new ForEachCursor(def[34])
         ,new UpdateCursor(def[35])
         ,new UpdateCursor(def[36])
         ,new ForEachCursor(def[37])
         ,new UpdateCursor(def[38])
         ,new UpdateCursor(def[39])
       };
    }

 /// <summary>
 /// Builds the parameter lists and SQL for all forty cursors. The array prmP00S8n lists, in order,
 /// the named placeholders of the statement whose CursorDef name is "P00S8n", and that statement
 /// sits at def index n minus 2. For example, prmP00S87 belongs to "P00S87", the UPDATE at index 5,
 /// and prmP00S841 belongs to the INSERT at index 39.
 /// </summary>
 private void cursorDefinitions( )
 {
       // Runs the build only once. Later calls skip it and keep the same array that cursors
       // already created from it still refer to.
       if ( def == null )
       {
          // Every SELECT in the file takes parameters of this shape: the repository id as a
          // 9-digit Int32 and the language as a 15-character NChar. The SQL applies LTRIM and
          // RTRIM to the passed language before comparing it with RepPropToken, so leading and
          // trailing blanks in the argument are removed on the database side.
          Object[] prmP00S82;
          prmP00S82 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          // Parameters for a DELETE. RepId, RepPropId and RepPropToken together pick one
          // RepositoryProp row. They are the same three key columns that the SELECT at the index
          // just before returns. Their lengths, 60 for RepPropId and 40 for RepPropToken, match
          // the widths getResults reads for columns 2 and 1.
          Object[] prmP00S83;
          prmP00S83 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          // Cursor 2 takes the same two inputs as cursor 0, and its SQL text is identical, so it
          // returns the same rows.
          Object[] prmP00S84;
          prmP00S84 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          // Keys for cursor 3, the DELETE that follows cursor 2; same shape as cursor 1.
          Object[] prmP00S85;
          prmP00S85 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          // Same inputs as the key-only SELECT. Cursor 4's SQL also returns RepPropVal, however,
          // and locks that column rather than RepPropToken.
          Object[] prmP00S86;
          prmP00S86 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          // For the UPDATE the value comes first because the ParDef order follows the placeholders
          // in the SQL text, where SET RepPropVal=:RepPropVal appears before the WHERE keys.
          // RepPropVal is a VarChar of up to 2000 characters marked Nullable, which fits with
          // getResults reporting a null flag for that column.
          Object[] prmP00S87;
          prmP00S87 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          // For the INSERT the order follows the column list RepId, RepPropId, RepPropToken,
          // RepPropVal, so the value moves to the end. Keep this list and the VALUES clause in
          // step when either changes.
          Object[] prmP00S88;
          prmP00S88 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          // Inputs for cursor 7, the SELECT that opens the second triple of the first block.
          // Cursors 7 to 9 repeat the shapes of cursors 4 to 6.
          Object[] prmP00S89;
          prmP00S89 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          // UPDATE parameters for cursor 8, value first, as for cursor 5.
          Object[] prmP00S810;
          prmP00S810 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          // INSERT parameters for cursor 9, value last, as for cursor 6.
          Object[] prmP00S811;
          prmP00S811 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          // The second block of ten (cursors 10 to 19) starts here. Its lists repeat those of
          // cursors 0 to 9 entry for entry, and the third block from prmP00S822 and the fourth
          // from prmP00S832 repeat them again.
          Object[] prmP00S812;
          prmP00S812 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S813;
          prmP00S813 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S814;
          prmP00S814 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S815;
          prmP00S815 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S816;
          prmP00S816 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S817;
          prmP00S817 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S818;
          prmP00S818 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          Object[] prmP00S819;
          prmP00S819 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S820;
          prmP00S820 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S821;
          prmP00S821 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          // Third block, cursors 20 to 29, beginning with cursor 20's SELECT inputs.
          Object[] prmP00S822;
          prmP00S822 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S823;
          prmP00S823 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S824;
          prmP00S824 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S825;
          prmP00S825 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S826;
          prmP00S826 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S827;
          prmP00S827 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S828;
          prmP00S828 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          Object[] prmP00S829;
          prmP00S829 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S830;
          prmP00S830 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S831;
          prmP00S831 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          // Fourth and last block, cursors 30 to 39, beginning with cursor 30's SELECT inputs.
          Object[] prmP00S832;
          prmP00S832 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S833;
          prmP00S833 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S834;
          prmP00S834 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S835;
          prmP00S835 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S836;
          prmP00S836 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S837;
          prmP00S837 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S838;
          prmP00S838 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          Object[] prmP00S839;
          prmP00S839 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15Language",GXType.NChar,15,0){ChkEmpty=true}
          };
          Object[] prmP00S840;
          prmP00S840 = new Object[] {
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true}
          };
          Object[] prmP00S841;
          prmP00S841 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("RepPropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("RepPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("RepPropVal",GXType.VarChar,2000,100){Nullable=true, ChkEmpty=true}
          };
          // Each SELECT ends with FOR UPDATE OF ... NOWAIT. This locks the matching rows, and the
          // database raises an error at once, rather than waiting, if another transaction already
          // holds them. Key-only SELECTs lock RepPropToken, and SELECTs that also read RepPropVal
          // lock RepPropVal. DELETE and UPDATE match a row on all three key columns. SELECT,
          // DELETE and UPDATE pass GX_NOMASK combined with GX_MASKLOOPLOCK as the error mask,
          // while INSERT passes GX_NOMASK alone. Every SELECT sets the cache frequency to OFF.
          def= new CursorDef[] {
              new CursorDef("P00S82", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S82,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S83", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S83)
             ,new CursorDef("P00S84", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S84,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S85", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S85)
             ,new CursorDef("P00S86", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S86,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S87", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S87)
             ,new CursorDef("P00S88", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S88)
             ,new CursorDef("P00S89", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S89,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S810", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S810)
             ,new CursorDef("P00S811", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S811)
             ,new CursorDef("P00S812", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S812,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S813", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S813)
             ,new CursorDef("P00S814", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S814,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S815", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S815)
             ,new CursorDef("P00S816", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S816,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S817", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S817)
             ,new CursorDef("P00S818", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S818)
             ,new CursorDef("P00S819", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S819,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S820", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S820)
             ,new CursorDef("P00S821", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S821)
             ,new CursorDef("P00S822", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S822,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S823", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S823)
             ,new CursorDef("P00S824", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S824,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S825", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S825)
             ,new CursorDef("P00S826", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S826,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S827", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S827)
             ,new CursorDef("P00S828", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S828)
             ,new CursorDef("P00S829", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S829,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S830", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S830)
             ,new CursorDef("P00S831", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S831)
             ,new CursorDef("P00S832", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S832,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S833", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S833)
             ,new CursorDef("P00S834", "SELECT RepPropToken, RepPropId, RepId FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropToken NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S834,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S835", "DELETE FROM RepositoryProp  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S835)
             ,new CursorDef("P00S836", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S836,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S837", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S837)
             ,new CursorDef("P00S838", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S838)
             ,new CursorDef("P00S839", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken = RTRIM(LTRIM(:AV15Language))) ORDER BY RepId  FOR UPDATE OF RepPropVal NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S839,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00S840", "UPDATE RepositoryProp SET RepPropVal=:RepPropVal  WHERE RepId = :RepId AND RepPropId = :RepPropId AND RepPropToken = :RepPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00S840)
             ,new CursorDef("P00S841", "INSERT INTO RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal)", GxErrorMask.GX_NOMASK,prmP00S841)
          };
       }
    }
    /// <summary>
    /// Copies the current row of a SELECT cursor into buf, where cursor is the index from
    /// getCursors. Each buf slot is an array whose element 0 receives one column. Column ordinals
    /// start at 1 and follow the SELECT list: 1 is RepPropToken read at width 40, 2 is RepPropId at
    /// width 60, and 3 is RepId. Buffers must have the cast types (String[], int[], bool[]), or the
    /// casts throw an InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only SELECT indices have a case. For a DELETE, UPDATE or INSERT index, such as 1 or 5, no
       // case matches and buf is left untouched.
       switch ( cursor )
       {
             // Key-only SELECT of cursor 0. Three columns are read, so buf needs at least three
             // slots here.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // Cursor 2 runs the same SQL as cursor 0, so it uses the same three-column mapping.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // Cursor 4 fills five slots: the three keys, RepPropVal read with getVarchar into
             // buf[3], and wasNull for column 4 into buf[4]. A caller can use buf[4] to tell a
             // NULL value apart from a returned string.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Cursor 7 mirrors cursor 4 and also needs five slots.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Cases 10 to 17 repeat cases 0 to 7 offset by ten, as do 20 to 27 and 30 to 37. A
             // new SELECT in any block needs its own case here at the matching index.
             case 10 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             case 12 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // Second block's SELECT with value, mapped as in cursor 4.
             case 14 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 17 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Third block's first key-only SELECT, mapped as in cursor 0.
             case 20 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             case 22 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // Third block's first SELECT with value, mapped as in cursor 4.
             case 24 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 27 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Fourth block begins; cursor 30 is mapped as in cursor 0.
             case 30 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             case 32 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                return;
             // Fourth block's first SELECT with value, five slots as in cursor 4.
             case 34 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Last SELECT, cursor 37. Cursors 38 and 39 after it are its UPDATE and INSERT and
             // read no results.
             case 37 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

 /// <summary>
 /// Reports the same data store name, "GAM", for all forty cursors defined here, whatever cursor is
 /// involved.
 /// </summary>
 public override String getDataStoreName( )
 {
    return "GAM";
 }

}

}
