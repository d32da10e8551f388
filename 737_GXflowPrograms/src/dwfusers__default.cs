/*
 * Gives the GeneXus data layer its SQL Server statements for the DWFUsers table, together with
 * lookups in DWFUsrRoles and DWFInstance that tell whether a user code is still referenced.
 * cursorDefinitions builds the static def array once, and getCursors wraps each entry in a
 * ForEachCursor or UpdateCursor object. When a cursor runs, setParameters binds its inputs and
 * getResults copies each fetched row into the caller's buffers. The position of a cursor must be
 * the same in def, getCursors, setParameters and getResults, because all four are matched only by
 * that integer index. Configuration values are read once and cached in static fields.
 */
namespace GXflow.Programs {
   using System;
   using System.Data;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public  class dwfusers__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by every instance, so the SQL text, including the schema prefix that was
      /// current at that moment, is fixed the first time any instance builds it.
      /// </summary>
      private static CursorDef[] def ;

      private string GXflowDataStore
      {
         get
         {
            // A null cache means the setting has not been read yet. Once it is set, later
            // configuration changes are not seen for the life of the process.
            if ( _GXflowDataStore == null )
            {
               // GetValueOf returns false when the key is absent, and in that case the name falls
               // back to "Default".
               if ( ! Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // A missing setting becomes the empty string, which GXflowDBSchemaPrefix treats as
               // "no schema".
               if ( ! Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               // Read and cached the same way as the other settings, with the empty string as the
               // fallback.
               if ( ! Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Produces the text placed before each table name. For example, schema "wf" gives "wf.", so
      /// "[DWFUsers]" becomes "wf.[DWFUsers]"; an empty schema leaves the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// cursorDefinitions must run first because def starts out null. Slots 6 to 8 hold the
      /// INSERT, UPDATE and DELETE statements and so become UpdateCursor; every other slot is a
      /// SELECT and becomes ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[12];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The guard builds the definitions only on the first call, and later calls reuse the same
         // array.
         if ( def == null )
         {
            Object[] prmT00102 ;
            // Each parameter entry gives its name and SQL type, with length 40 for DWFUsrCod and
            // 30 for DWFUsrName. These lengths match the getString lengths used in getResults.
            prmT00102 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00103 ;
            prmT00103 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00104 ;
            prmT00104 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00105 ;
            prmT00105 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00106 ;
            prmT00106 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00107 ;
            prmT00107 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT00108 ;
            prmT00108 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0} ,
            new Object[] {"@DWFUsrName",SqlDbType.Char,30,0}
            } ;
            Object[] prmT00109 ;
            // The name comes before the code because in T00109 the SET value appears ahead of the
            // WHERE key, and setParameters binds values by position.
            prmT00109 = new Object[] {
            new Object[] {"@DWFUsrName",SqlDbType.Char,30,0} ,
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT001010 ;
            prmT001010 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT001011 ;
            prmT001011 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT001012 ;
            prmT001012 = new Object[] {
            new Object[] {"@DWFUsrCod",SqlDbType.Char,40,0}
            } ;
            Object[] prmT001013 ;
            // T001013 scans the whole table, so it takes no parameters.
            prmT001013 = new Object[] {
            } ;
            // Slot 0 reads the user WITH (UPDLOCK), which holds the row for a later change, and
            // slots 1 to 3 read it without locks. Slots 4 and 5 find the next-higher and
            // next-lower code. Slots 6 to 8 insert, update and delete. Slots 9 and 10 use TOP 1
            // because a single row is enough to show that roles or process instances still point
            // at the code. Slot 11 lists every code in order.
            def= new CursorDef[] {
                new CursorDef("T00102", "SELECT [DWFUsrCod], [DWFUsrName] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (UPDLOCK) WHERE [DWFUsrCod] = @DWFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00102,1,0,true,false )
               ,new CursorDef("T00103", "SELECT [DWFUsrCod], [DWFUsrName] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (NOLOCK) WHERE [DWFUsrCod] = @DWFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00103,1,0,true,false )
               ,new CursorDef("T00104", "SELECT TM1.[DWFUsrCod], TM1.[DWFUsrName] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] TM1 WITH (NOLOCK) WHERE TM1.[DWFUsrCod] = @DWFUsrCod ORDER BY TM1.[DWFUsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00104,100,0,true,false )
               ,new CursorDef("T00105", "SELECT [DWFUsrCod] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (NOLOCK) WHERE [DWFUsrCod] = @DWFUsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00105,1,0,true,false )
               ,new CursorDef("T00106", "SELECT TOP 1 [DWFUsrCod] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (NOLOCK) WHERE ( [DWFUsrCod] > @DWFUsrCod) ORDER BY [DWFUsrCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00106,1,0,true,true )
               ,new CursorDef("T00107", "SELECT TOP 1 [DWFUsrCod] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (NOLOCK) WHERE ( [DWFUsrCod] < @DWFUsrCod) ORDER BY [DWFUsrCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00107,1,0,true,true )
               ,new CursorDef("T00108", "INSERT INTO " + GXflowDBSchemaPrefix + "[DWFUsers]([DWFUsrCod], [DWFUsrName]) VALUES(@DWFUsrCod, @DWFUsrName)", GxErrorMask.GX_NOMASK,prmT00108)
               ,new CursorDef("T00109", "UPDATE " + GXflowDBSchemaPrefix + "[DWFUsers] SET [DWFUsrName]=@DWFUsrName  WHERE [DWFUsrCod] = @DWFUsrCod", GxErrorMask.GX_NOMASK,prmT00109)
               ,new CursorDef("T001010", "DELETE FROM " + GXflowDBSchemaPrefix + "[DWFUsers]  WHERE [DWFUsrCod] = @DWFUsrCod", GxErrorMask.GX_NOMASK,prmT001010)
               ,new CursorDef("T001011", "SELECT TOP 1 [DWFRolCod], [DWFUsrCod] FROM " + GXflowDBSchemaPrefix + "[DWFUsrRoles] WITH (NOLOCK) WHERE [DWFUsrCod] = @DWFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001011,1,0,true,true )
               ,new CursorDef("T001012", "SELECT TOP 1 [DWFYearId], [DWFMonthId], [DWFDayId], [DWFPrjName], [DWFPrcName], [DWFPrcVerId], [DWFUsrCod], [DWFStsId], [DWFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[DWFInstance] WITH (NOLOCK) WHERE [DWFUsrCod] = @DWFUsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001012,1,0,true,true )
               ,new CursorDef("T001013", "SELECT [DWFUsrCod] FROM " + GXflowDBSchemaPrefix + "[DWFUsers] WITH (NOLOCK) ORDER BY [DWFUsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001013,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Each buf element is a one-element array of the column's type, and the fetched value is
      /// written into index 0. Slots 6 to 8 return no rows, so they have no case, and any index
      /// without a case leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               // The first column, DWFRolCod, is read as an int and the user code as a
               // 40-character string.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  break;
               // The buffer order follows the SELECT list of T001012: the three date parts as
               // shorts, the project and process names as 100-character strings, the version as an
               // int, then the user code, the status and the instance id as a long.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  ((string[]) buf[7])[0] = rslt.getString(8, 30);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
         }
      }

      /// <summary>
      /// parms is positional and matches the parameter order of each definition. For slot 7,
      /// parms[0] is the name and parms[1] is the code. Slot 11 has no case because T001013 has no
      /// parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 9 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 10 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

      public  dwfusers__default( )
      {
      }

      /// <summary>
      /// These caches are static, so the settings are read at most once per process and shared by
      /// every instance; null means "not read yet".
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
