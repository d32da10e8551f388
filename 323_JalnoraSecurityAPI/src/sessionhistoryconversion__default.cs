/*
 * Copies rows from the gam.SessionHistory table into gam.GXA0097 on an Informix database using two
 * cursors. cursorDefinitions builds a shared array holding cursor 0 and cursor 1. Cursor 0 is a
 * parameterless SELECT of all 27 columns ordered by RepId and SesHisToken. Cursor 1 is an INSERT
 * with 27 placeholders. getResults fills a typed buffer from each fetched row of cursor 0, and
 * setParameters binds cursor 1's placeholders from an argument array. Nullable columns travel as a
 * value plus a bool flag, so both the buffer and the argument array hold 37 entries for 27
 * columns.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using IBM.Data.Informix;
using System.Web.Services;
namespace Jalnora.Security.API {
   /// <summary>
   /// Holds no instance state. Its only field is the static cursor table, so every instance shares
   /// the same definitions.
   /// </summary>
   public class sessionhistoryconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

      /// <summary>
      /// Index 0 is the SELECT and index 1 the INSERT. getResults and setParameters switch on these
      /// same indexes, so reordering this array means changing both switches.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Does work only while def is still null, so later calls return at once. Because def is
      /// static, the table is built once and then reused by every instance.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The SELECT takes no parameters, so its metadata array stays empty.
            Object[] prmsgam_sessionhistory2;
             prmsgam_sessionhistory2 = new Object[] {
             } ;

            Object[] prmgam_sessionhistory3;
             // Has one entry per INSERT placeholder, in the same order as the column list:
             // parameter name, Informix type and two size figures. Widths match the reads in
             // getResults; for example, SesHisToken is Char 120 and is read with getString(26,
             // 120).
             prmgam_sessionhistory3 = new Object[] {
             new object[] {"AV2RepId",IfxType.Integer,9,0} ,
             new object[] {"AV3SesHisToken",IfxType.Char,120,0} ,
             new object[] {"AV4SesHisLogin",IfxType.VarChar,250,60} ,
             new object[] {"AV5SesHisDate",IfxType.DateTime,10,5} ,
             new object[] {"AV6SesHisSts",IfxType.Char,1,0} ,
             new object[] {"AV7SesHisType",IfxType.SmallInt,2,0} ,
             new object[] {"AV8SesHisURL",IfxType.VarChar,2048,250} ,
             new object[] {"AV9SesHisIPAdd",IfxType.Char,60,0} ,
             new object[] {"AV10BrwId",IfxType.SmallInt,4,0} ,
             new object[] {"AV11OpeSysId",IfxType.SmallInt,4,0} ,
             new object[] {"AV12SesHisLastAcc",IfxType.DateTime,10,5} ,
             new object[] {"AV13SesHisLastURL",IfxType.VarChar,2048,250} ,
             new object[] {"AV14SesHisTimeOut",IfxType.SmallInt,4,0} ,
             new object[] {"AV15SesHisExtToken",IfxType.Char,120,0} ,
             new object[] {"AV16SesHisLogAtt",IfxType.Integer,5,0} ,
             new object[] {"AV17SesHisLogDate",IfxType.DateTime,10,5} ,
             new object[] {"AV18SesHisSharedData",IfxType.Text,65536,0} ,
             new object[] {"AV19SesHisEndDate",IfxType.DateTime,10,5} ,
             new object[] {"AV20UserGUID",IfxType.Char,40,0} ,
             new object[] {"AV21SesHisExtToken2",IfxType.VarChar,1024,250} ,
             new object[] {"AV22SesHisAppId",IfxType.Int8,12,0} ,
             new object[] {"AV23SesHisRefreshToken",IfxType.Char,40,0} ,
             new object[] {"AV24SesHisDeviceId",IfxType.Char,40,0} ,
             new object[] {"AV25SesHisAppTokenExp",IfxType.DateTime,10,5} ,
             new object[] {"AV26SesHisOauthTokenMaxRenew",IfxType.SmallInt,4,0} ,
             new object[] {"AV27SesHisOauthTokenExpires",IfxType.Integer,6,0} ,
             new object[] {"AV28SesHisOauthScope",IfxType.VarChar,2048,250}
             } ;
            // The SELECT lists columns in the reverse of the INSERT order, ending with RepId and
            // SesHisToken, and sorts rows by RepId and then SesHisToken.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("SESSIONHIS2", "SELECT SesHisOauthScope, SesHisOauthTokenExpires, SesHisOauthTokenMaxRenew, SesHisAppTokenExp, SesHisDeviceId, SesHisRefreshToken, SesHisAppId, SesHisExtToken2, UserGUID, SesHisEndDate, SesHisSharedData, SesHisLogDate, SesHisLogAtt, SesHisExtToken, SesHisTimeOut, SesHisLastURL, SesHisLastAcc, OpeSysId, BrwId, SesHisIPAdd, SesHisURL, SesHisType, SesHisSts, SesHisDate, SesHisLogin, SesHisToken, RepId FROM gam.SessionHistory ORDER BY RepId, SesHisToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmsgam_sessionhistory2, 100,0,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("SESSIONHIS3", "INSERT INTO gam.GXA0097(RepId, SesHisToken, SesHisLogin, SesHisDate, SesHisSts, SesHisType, SesHisURL, SesHisIPAdd, BrwId, OpeSysId, SesHisLastAcc, SesHisLastURL, SesHisTimeOut, SesHisExtToken, SesHisLogAtt, SesHisLogDate, SesHisSharedData, SesHisEndDate, UserGUID, SesHisExtToken2, SesHisAppId, SesHisRefreshToken, SesHisDeviceId, SesHisAppTokenExp, SesHisOauthTokenMaxRenew, SesHisOauthTokenExpires, SesHisOauthScope) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmgam_sessionhistory3)
             };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0 into buf, where each slot is a single-element typed
      /// array. Columns that may be null get a bool slot right after their value, set from wasNull
      /// on the same column index. For example, column 1, SesHisOauthScope, fills buf[0] and its
      /// flag buf[1]. Ten columns carry flags, so 27 columns fill 37 slots, buf[0] to buf[36].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns rows; any other index leaves buf untouched. Columns 1 to 8
               // and columns 18 and 19 (OpeSysId, BrwId) record null flags. Every other column is
               // read as a plain value, so a stored null there gives no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 40);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(11);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(12);
                  ((int[]) buf[20])[0] = rslt.getInt(13);
                  ((string[]) buf[21])[0] = rslt.getString(14, 120);
                  ((short[]) buf[22])[0] = rslt.getShort(15);
                  ((string[]) buf[23])[0] = rslt.getVarchar(16);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDateTime(17);
                  ((short[]) buf[25])[0] = rslt.getShort(18);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((short[]) buf[27])[0] = rslt.getShort(19);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  ((string[]) buf[29])[0] = rslt.getString(20, 60);
                  ((string[]) buf[30])[0] = rslt.getVarchar(21);
                  ((short[]) buf[31])[0] = rslt.getShort(22);
                  ((string[]) buf[32])[0] = rslt.getString(23, 1);
                  ((DateTime[]) buf[33])[0] = rslt.getGXDateTime(24);
                  ((string[]) buf[34])[0] = rslt.getVarchar(25);
                  ((string[]) buf[35])[0] = rslt.getString(26, 120);
                  ((int[]) buf[36])[0] = rslt.getInt(27);
                  return;
       }
      }

      /// <summary>
      /// Binds the 27 INSERT placeholders of cursor 1 from parms. Each non-nullable column takes
      /// its value from a single slot. Each of the ten nullable columns takes two slots, a bool
      /// flag followed by the value, so placeholder positions and slot indexes drift apart.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Only cursor 1 has parameters; cursor 0 binds nothing here.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  // Date-time columns use SetParameterDatetime rather than the generic
                  // SetParameter.
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  // Position 9 (BrwId) reads its flag from parms[8]. When the flag is true, the
                  // placeholder is bound as SQL NULL and parms[9] is never read, so the flag alone
                  // decides.
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 9 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[9]);
                  }
                  // Works like BrwId: position 10 (OpeSysId) uses flag parms[10] and value
                  // parms[11].
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 10 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[11]);
                  }
                  // From here the slot index runs two ahead of the position, because BrwId and
                  // OpeSysId each used an extra flag slot.
                  stmt.SetParameterDatetime(11, (DateTime)parms[12]);
                  stmt.SetParameter(12, (string)parms[13]);
                  stmt.SetParameter(13, (short)parms[14]);
                  stmt.SetParameter(14, (string)parms[15]);
                  stmt.SetParameter(15, (int)parms[16]);
                  stmt.SetParameterDatetime(16, (DateTime)parms[17]);
                  stmt.SetParameter(17, (string)parms[18]);
                  stmt.SetParameterDatetime(18, (DateTime)parms[19]);
                  stmt.SetParameter(19, (string)parms[20]);
                  // The last eight columns are all nullable. From here each position reads a flag
                  // at an odd slot and its value at the next even slot, ending with position 27 at
                  // parms[35] and parms[36].
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 20 , System.Data.SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(20, (string)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 21 , System.Data.SqlDbType.Decimal );
                  }
                  else
                  {
                     // SesHisAppId is the only Int8 column, so its value is cast to long.
                     stmt.SetParameter(21, (long)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 22 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 23 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(23, (string)parms[28]);
                  }
                  if ( (bool)parms[29] )
                  {
                     stmt.setNull( 24 , System.Data.SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(24, (DateTime)parms[30]);
                  }
                  if ( (bool)parms[31] )
                  {
                     stmt.setNull( 25 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(25, (short)parms[32]);
                  }
                  if ( (bool)parms[33] )
                  {
                     stmt.setNull( 26 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(26, (int)parms[34]);
                  }
                  if ( (bool)parms[35] )
                  {
                     stmt.setNull( 27 , System.Data.SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(27, (string)parms[36]);
                  }
                  // Any other cursor index binds nothing.
                  return;
       }
      }

   }

}
