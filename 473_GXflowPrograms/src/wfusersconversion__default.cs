/*
 * Cursor helper for copying the WFUsers table into GXA0137. It defines a select of all users
 * ordered by WFUsrCod and a 28-column insert, both built once with the configured schema prefix.
 * getResults spreads the 28 select columns over 30 buffer slots, because two null flags sit
 * between the values. setParameters takes 31 values for the 28 placeholders, because three null
 * flags precede the values they govern.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.SOAP;
using GeneXus.Web.SOAP.Client;
using GeneXus.WebControls;
using GeneXus.Management;
using IBM.Data.Informix;
namespace GXflow.Programs {
   /// <summary>
   /// Supplies cursor 0, which reads every user, and cursor 1, which inserts one user into GXA0137.
   /// </summary>
   public class wfusersconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      /// <summary>
      /// Same lookup as the other configuration properties: the config key, or "Default", cached in
      /// a static field for the process.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prepends "schema." to table names when a schema is configured, and nothing otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Position in the returned array is the cursor number used by callers: 0 for the select loop
      /// and 1 for the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Runs once per process, because def is static; later configuration changes do not alter the
     /// stored SQL.
     /// </summary>
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmWFUSERSCON2;
          prmWFUSERSCON2 = new Object[] {
          };
          Object[] prmWFUSERSCON3;
          // Descriptors follow the insert's placeholder order, with the text message and the photo
          // last. The dates at positions 10 and 11 are Date, while positions 17, 18 and 24 are
          // DateTime.
          prmWFUSERSCON3 = new Object[] {
          new Object[] {"AV2WFUsrCod",IfxType.Char,40,0} ,
          new Object[] {"AV3WFUsrName",IfxType.Char,100,0} ,
          new Object[] {"AV4WFUsrEmail",IfxType.Char,100,0} ,
          new Object[] {"AV5WFUsrEncPwd",IfxType.Char,60,0} ,
          new Object[] {"AV6WFCalId",IfxType.SmallInt,4,0} ,
          new Object[] {"AV7WFUsrPrcCal",IfxType.Char,1,0} ,
          new Object[] {"AV8WFUsrAccLev",IfxType.SmallInt,1,0} ,
          new Object[] {"AV9WFUsrAccType",IfxType.Char,1,0} ,
          new Object[] {"AV10WFUsrOut",IfxType.SmallInt,1,0} ,
          new Object[] {"AV11WFUsrOutStart",IfxType.Date,8,0} ,
          new Object[] {"AV12WFUsrOutReturn",IfxType.Date,8,0} ,
          new Object[] {"AV14WFUsrAutBck",IfxType.SmallInt,1,0} ,
          new Object[] {"AV15WFUsrSubAct",IfxType.SmallInt,1,0} ,
          new Object[] {"AV16WFUsrUSub",IfxType.Char,40,0} ,
          new Object[] {"AV17WFUsrRSub",IfxType.Integer,6,0} ,
          new Object[] {"AV18WFUsrSH",IfxType.Char,100,0} ,
          new Object[] {"AV19WFUsrExpTime",IfxType.DateTime,8,5} ,
          new Object[] {"AV20WFUsrLstCon",IfxType.DateTime,8,5} ,
          new Object[] {"AV21WFUsrBloc",IfxType.SmallInt,1,0} ,
          new Object[] {"AV22WFLngId",IfxType.Char,3,0} ,
          new Object[] {"AV23WFUsrRblReq",IfxType.SmallInt,1,0} ,
          new Object[] {"AV24WFUsrInternal",IfxType.SmallInt,1,0} ,
          new Object[] {"AV25WFUsrDel",IfxType.SmallInt,1,0} ,
          new Object[] {"AV26WFUsrPwdExpDate",IfxType.DateTime,8,5} ,
          new Object[] {"AV27WFUsrPwdMustChg",IfxType.SmallInt,1,0} ,
          new Object[] {"AV29WFUsrPhotoUrl",IfxType.VarChar,254,0} ,
          new Object[] {"AV13WFUsrOutMsg",IfxType.Text,31744,255} ,
          new Object[] {"AV28WFUsrPhoto",IfxType.Byte,1024,0}
          };
          // The select lists columns in a different order from the insert, so reading and binding
          // use separate index maps.
          def = new CursorDef[] {
              new CursorDef("WFUSERSCON2", "SELECT WFUsrPhotoUrl, WFUsrPwdMustChg, WFUsrPwdExpDate, WFUsrDel, WFUsrInternal, WFUsrRblReq, WFLngId, WFUsrBloc, WFUsrLstCon, WFUsrExpTime, WFUsrSH, WFUsrRSub, WFUsrUSub, WFUsrSubAct, WFUsrAutBck, WFUsrOutMsg, WFUsrOutReturn, WFUsrOutStart, WFUsrOut, WFUsrAccType, WFUsrAccLev, WFUsrPrcCal, WFCalId, WFUsrEncPwd, WFUsrEmail, WFUsrName, WFUsrCod, WFUsrPhoto FROM " + GXflowDBSchemaPrefix + "WFUsers ORDER BY WFUsrCod " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSERSCON2,100, 1 ,true,false )
             ,new CursorDef("WFUSERSCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0137 (WFUsrCod, WFUsrName, WFUsrEmail, WFUsrEncPwd, WFCalId, WFUsrPrcCal, WFUsrAccLev, WFUsrAccType, WFUsrOut, WFUsrOutStart, WFUsrOutReturn, WFUsrAutBck, WFUsrSubAct, WFUsrUSub, WFUsrRSub, WFUsrSH, WFUsrExpTime, WFUsrLstCon, WFUsrBloc, WFLngId, WFUsrRblReq, WFUsrInternal, WFUsrDel, WFUsrPwdExpDate, WFUsrPwdMustChg, WFUsrPhotoUrl, WFUsrOutMsg, WFUsrPhoto) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFUSERSCON3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots track column numbers with a shifting offset. Columns 1 to 7 go to
             // buf[0] to buf[6], and buf[7] is WFLngId's null flag. Columns 8 to 23 then land in
             // the same-numbered slot, buf[24] is WFCalId's null flag, and columns 24 to 28 go to
             // buf[25] to buf[29]. The photo is fetched through getBLOBFile and kept as a string.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((String[]) buf[6])[0] = rslt.getString(7, 3);
                ((bool[]) buf[7])[0] = rslt.wasNull(7 );
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(9);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                ((String[]) buf[11])[0] = rslt.getString(11, 100);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                ((String[]) buf[13])[0] = rslt.getString(13, 40);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((short[]) buf[15])[0] = rslt.getShort(15);
                ((String[]) buf[16])[0] = rslt.getLongVarchar(16);
                ((DateTime[]) buf[17])[0] = rslt.getGXDate(17);
                ((DateTime[]) buf[18])[0] = rslt.getGXDate(18);
                ((short[]) buf[19])[0] = rslt.getShort(19);
                ((String[]) buf[20])[0] = rslt.getString(20, 1);
                ((short[]) buf[21])[0] = rslt.getShort(21);
                ((String[]) buf[22])[0] = rslt.getString(22, 1);
                ((short[]) buf[23])[0] = rslt.getShort(23);
                ((bool[]) buf[24])[0] = rslt.wasNull(23);
                ((String[]) buf[25])[0] = rslt.getString(24, 60);
                ((String[]) buf[26])[0] = rslt.getString(25, 100);
                ((String[]) buf[27])[0] = rslt.getString(26, 100);
                ((String[]) buf[28])[0] = rslt.getString(27, 40);
                ((String[]) buf[29])[0] = rslt.getBLOBFile(28, "tmp", "");
                return;
       }
    }

    /// <summary>
    /// parms has 31 entries for 28 placeholders. Null flags at parms[4], parms[20] and parms[29]
    /// precede the values for placeholders 5, 20 and 28. So placeholder 6 reads parms[6],
    /// placeholder 21 reads parms[22], and placeholder 28 reads parms[30].
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                // A true flag binds SQL NULL typed SmallInt for WFCalId and ignores parms[5].
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(5, (short)parms[5]);
                }
                stmt.SetParameter(6, (String)parms[6]);
                stmt.SetParameter(7, (short)parms[7]);
                stmt.SetParameter(8, (String)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                // The Date columns WFUsrOutStart and WFUsrOutReturn bind through plain
                // SetParameter.
                stmt.SetParameter(10, (DateTime)parms[10]);
                stmt.SetParameter(11, (DateTime)parms[11]);
                stmt.SetParameter(12, (short)parms[12]);
                stmt.SetParameter(13, (short)parms[13]);
                stmt.SetParameter(14, (String)parms[14]);
                stmt.SetParameter(15, (int)parms[15]);
                stmt.SetParameter(16, (String)parms[16]);
                // DateTime columns use SetParameterDatetime, which covers placeholders 17, 18 and
                // 24.
                stmt.SetParameterDatetime(17, (DateTime)parms[17]);
                stmt.SetParameterDatetime(18, (DateTime)parms[18]);
                stmt.SetParameter(19, (short)parms[19]);
                // The WFLngId null flag is checked before its Char value in parms[21].
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 20 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(20, (String)parms[21]);
                }
                stmt.SetParameter(21, (short)parms[22]);
                stmt.SetParameter(22, (short)parms[23]);
                stmt.SetParameter(23, (short)parms[24]);
                stmt.SetParameterDatetime(24, (DateTime)parms[25]);
                stmt.SetParameter(25, (short)parms[26]);
                stmt.SetParameter(26, (String)parms[27]);
                stmt.SetParameter(27, (String)parms[28]);
                // When the flag is false, the photo is bound from a string, matching how
                // getResults stores it.
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 28 , SqlDbType.Image );
                }
                else
                {
                   stmt.SetParameter(28, (String)parms[30]);
                }
                return;
       }
    }

    /// <summary>
    /// Static caches shared by every instance of this helper, filled on first property access.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
