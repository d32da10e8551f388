/*
 * Defines seven SQL cursors over the GXflow tables for creating or updating a workflow user.
 * Cursor 0 reads a WFUsers row by user code with UPDLOCK, and cursor 1 updates that row's fields.
 * Cursor 2 inserts a new WFUsers row, cursor 3 adds a WFPasswords row, and cursors 4 to 6 each
 * insert a WFRoles1 row linking a role code to the user code. cursorDefinitions builds the
 * statements once, and getCursors wraps them by index. getResults copies cursor 0's row into
 * caller buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfinternalcreatewfuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index order here must match def: index 0 returns rows and uses ForEachCursor, while
      /// indices 1 to 6 are UpdateCursor statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6]) };
      }

      /// <summary>
      /// Static, so all instances share one set of definitions, built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Example: schema "wf" turns "[WFUsers]" into "wf.[WFUsers]"; an empty schema leaves names
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// All seven cursors run on the data store named by the GXflowDataStore setting, or "Default"
      /// when it is unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 has a case, since it is the only SELECT.
         switch ( cursor )
         {
               // Fifteen columns fill sixteen buffers because WFLngId, column 9, is read both as
               // text into buf[8] and as a null flag into buf[9]. Columns 1 to 8 land in buf[n-1],
               // and from column 10 on each column n lands in buf[n], for example WFUsrInternal in
               // buf[10] and WFUsrEncPwd in buf[15].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 3);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((short[]) buf[10])[0] = rslt.getShort(10);
                  ((short[]) buf[11])[0] = rslt.getShort(11);
                  ((short[]) buf[12])[0] = rslt.getShort(12);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((string[]) buf[14])[0] = rslt.getString(14, 40);
                  ((string[]) buf[15])[0] = rslt.getString(15, 100);
                  return;
         }
      }

      private void cursorDefinitions( )
      {
         // Built once; the schema prefix is read into the SQL text at that moment and stays fixed
         // afterwards.
         if ( def == null )
         {
          Object[] prmP008N2;
          // The user code that selects the row cursor 0 reads and locks.
          prmP008N2 = new Object[] {
          new ParDef("@AV15WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP008N3;
          // Listed in the order the placeholders appear in the UPDATE: the fourteen SET values
          // first, then @WFUsrCod for the WHERE clause. @WFLngId is nullable, so a null language
          // can be written.
          prmP008N3 = new Object[] {
          new ParDef("@WFUsrDel",GXType.Int16,1,0) ,
          new ParDef("@WFUsrPwdExpDate",GXType.DateTime,8,5) ,
          new ParDef("@WFUsrPwdMustChg",GXType.Int16,1,0) ,
          new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,
          new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,
          new ParDef("@WFUsrAccLev",GXType.Int16,1,0) ,
          new ParDef("@WFUsrRblReq",GXType.Int16,1,0) ,
          new ParDef("@WFLngId",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("@WFUsrInternal",GXType.Int16,1,0) ,
          new ParDef("@WFUsrOut",GXType.Int16,1,0) ,
          new ParDef("@WFUsrBloc",GXType.Int16,1,0) ,
          new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
          new ParDef("@WFUsrUID",GXType.NChar,40,0) ,
          new ParDef("@WFUsrEncPwd",GXType.NChar,100,0) ,
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP008N4;
          // Follows the INSERT's VALUES order for the fifteen bound columns; the other fifteen
          // columns receive literals inside the statement.
          prmP008N4 = new Object[] {
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
          new ParDef("@WFUsrName",GXType.NVarChar,254,0) ,
          new ParDef("@WFUsrEmail",GXType.NChar,100,0) ,
          new ParDef("@WFUsrEncPwd",GXType.NChar,100,0) ,
          new ParDef("@WFUsrAccLev",GXType.Int16,1,0) ,
          new ParDef("@WFUsrAccType",GXType.NChar,1,0) ,
          new ParDef("@WFUsrOut",GXType.Int16,1,0) ,
          new ParDef("@WFUsrBloc",GXType.Int16,1,0) ,
          new ParDef("@WFLngId",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("@WFUsrRblReq",GXType.Int16,1,0) ,
          new ParDef("@WFUsrInternal",GXType.Int16,1,0) ,
          new ParDef("@WFUsrDel",GXType.Int16,1,0) ,
          new ParDef("@WFUsrPwdExpDate",GXType.DateTime,8,5) ,
          new ParDef("@WFUsrPwdMustChg",GXType.Int16,1,0) ,
          new ParDef("@WFUsrUID",GXType.NChar,40,0)
          };
          Object[] prmP008N5;
          // One WFPasswords row: user code, the WFUsrOldEncPwd value and a date-only WFUsrPwdDate.
          prmP008N5 = new Object[] {
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
          new ParDef("@WFUsrOldEncPwd",GXType.NChar,100,0) ,
          new ParDef("@WFUsrPwdDate",GXType.Date,8,0)
          };
          Object[] prmP008N6;
          // Cursors 4, 5 and 6 have identical parameter lists and SQL; each inserts one WFRoles1
          // row for a role code and the user code, with WFUsrRolSub and WFURUsrSub set to empty
          // strings.
          prmP008N6 = new Object[] {
          new ParDef("@WFRolCod",GXType.Int32,6,0) ,
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP008N7;
          prmP008N7 = new Object[] {
          new ParDef("@WFRolCod",GXType.Int32,6,0) ,
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
          };
          Object[] prmP008N8;
          prmP008N8 = new Object[] {
          new ParDef("@WFRolCod",GXType.Int32,6,0) ,
          new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
          };
          // UPDLOCK holds an update lock on the matched user row until the transaction ends,
          // keeping other writers off it between this read and a later UPDATE. Cursor 2 fills its
          // fifteen unbound columns with literals: four integer zeros, six empty strings and an
          // empty varbinary for WFUsrPhoto. Its four date columns get a fixed DATETIME parsed with
          // style 112 (yyyymmdd).
          def= new CursorDef[] {
              new CursorDef("P008N2", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrName], [WFUsrEmail], [WFUsrAccLev], [WFUsrRblReq], [WFLngId], [WFUsrInternal], [WFUsrOut], [WFUsrBloc], [WFUsrAccType], [WFUsrUID], [WFUsrEncPwd] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV15WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008N2,1,GxCacheFrequency.TIME_TO_TIME,true,true )
             ,new CursorDef("P008N3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrDel]=@WFUsrDel, [WFUsrPwdExpDate]=@WFUsrPwdExpDate, [WFUsrPwdMustChg]=@WFUsrPwdMustChg, [WFUsrName]=@WFUsrName, [WFUsrEmail]=@WFUsrEmail, [WFUsrAccLev]=@WFUsrAccLev, [WFUsrRblReq]=@WFUsrRblReq, [WFLngId]=@WFLngId, [WFUsrInternal]=@WFUsrInternal, [WFUsrOut]=@WFUsrOut, [WFUsrBloc]=@WFUsrBloc, [WFUsrAccType]=@WFUsrAccType, [WFUsrUID]=@WFUsrUID, [WFUsrEncPwd]=@WFUsrEncPwd  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008N3)
             ,new CursorDef("P008N4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFUsers]([WFUsrCod], [WFUsrName], [WFUsrEmail], [WFUsrEncPwd], [WFUsrAccLev], [WFUsrAccType], [WFUsrOut], [WFUsrBloc], [WFLngId], [WFUsrRblReq], [WFUsrInternal], [WFUsrDel], [WFUsrPwdExpDate], [WFUsrPwdMustChg], [WFUsrUID], [WFCalId], [WFUsrPrcCal], [WFUsrOutStart], [WFUsrOutReturn], [WFUsrOutMsg], [WFUsrAutBck], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub], [WFUsrSH], [WFUsrExpTime], [WFUsrLstCon], [WFUsrPhoto], [WFUsrPhotoUrl], [WFUsrLoginName]) VALUES(@WFUsrCod, @WFUsrName, @WFUsrEmail, @WFUsrEncPwd, @WFUsrAccLev, @WFUsrAccType, @WFUsrOut, @WFUsrBloc, @WFLngId, @WFUsrRblReq, @WFUsrInternal, @WFUsrDel, @WFUsrPwdExpDate, @WFUsrPwdMustChg, @WFUsrUID, convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), CONVERT(varbinary(1), ''), '', '')", GxErrorMask.GX_NOMASK,prmP008N4)
             ,new CursorDef("P008N5", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPasswords]([WFUsrCod], [WFUsrOldEncPwd], [WFUsrPwdDate]) VALUES(@WFUsrCod, @WFUsrOldEncPwd, @WFUsrPwdDate)", GxErrorMask.GX_NOMASK,prmP008N5)
             ,new CursorDef("P008N6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK,prmP008N6)
             ,new CursorDef("P008N7", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK,prmP008N7)
             ,new CursorDef("P008N8", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRoles1]([WFRolCod], [WFUsrCod], [WFUsrRolSub], [WFURUsrSub]) VALUES(@WFRolCod, @WFUsrCod, '', '')", GxErrorMask.GX_NOMASK,prmP008N8)
          };
       }
    }

 }

}
