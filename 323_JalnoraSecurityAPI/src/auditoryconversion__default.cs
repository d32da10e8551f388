/*
 * Reads audit rows and writes them to a second table through two cursors on an Informix-backed
 * data store. Cursor 0 selects every row of gam.Auditory ordered by RepId and AudId, and
 * getResults copies its 13 columns into caller-supplied one-element arrays. Cursor 1 inserts one
 * row into gam.GXA0110, and setParameters binds its 16 parameters from a flat array in which each
 * nullable column's value is preceded by a bool null flag. The cursor table is held in a static
 * array that cursorDefinitions builds only when it is still null, so every instance shares it.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail.Core;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using IBM.Data.Informix;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Maps cursor numbers to SQL and to the code that moves values in and out of each statement,
	/// so the cursor indexes used by callers must match the positions in def.
	/// </summary>
	public class auditoryconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so the definitions built by the first call to cursorDefinitions are reused by
      /// every later instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds the parameter descriptors and the two CursorDef entries once; later calls see def
      /// is non-null and return without changes.
      /// </summary>
      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The select takes no parameters, so its descriptor array is empty.
            Object[] prmAUDITORYCO2 ;
            prmAUDITORYCO2 = new Object[] {
            } ;
            Object[] prmAUDITORYCO3 ;
            // One descriptor per insert placeholder, in the same order as the columns listed in
            // the INSERT statement and as the positions bound in setParameters.
            prmAUDITORYCO3 = new Object[] {
            new Object[] {"AV2RepId", IfxType.Integer, 9, 0} ,
            new Object[] {"AV3AudId", IfxType.Integer, 9, 0} ,
            new Object[] {"AV4AudSesRepId", IfxType.Integer, 9, 0} ,
            new Object[] {"AV5AudSesToken", IfxType.Char, 120, 0} ,
            new Object[] {"AV6AudDate", IfxType.DateTime, 10, 5} ,
            new Object[] {"AV7AudActId", IfxType.Int8, 12, 0} ,
            new Object[] {"AV8AudPgmName", IfxType.Char, 254, 0} ,
            new Object[] {"AV9AudActKey1", IfxType.Int8, 12, 0} ,
            new Object[] {"AV10AudActKey2", IfxType.Int8, 12, 0} ,
            new Object[] {"AV11AudActKey3", IfxType.Int8, 12, 0} ,
            new Object[] {"AV12AudActKey4", IfxType.Int8, 12, 0} ,
            new Object[] {"AV13AudActPreDet", IfxType.VarChar, 2048, 500} ,
            new Object[] {"AV14AudActCurDet", IfxType.VarChar, 2048, 500} ,
            new Object[] {"AV15AudActionKeyGUID1", IfxType.Char, 40, 0} ,
            new Object[] {"AV16AudActionKeyGUID2", IfxType.Char, 40, 0} ,
            new Object[] {"AV17AudActionKeyChar1", IfxType.Char, 254, 0}
            } ;
            // Position 0 is the select read by getResults and position 1 is the insert bound by
            // setParameters; reordering this array would change which case each cursor number
            // reaches.
            def= new CursorDef[] {
                new CursorDef("AUDITORYCO2", "SELECT AudActCurDet, AudActPreDet, AudActKey4, AudActKey3, AudActKey2, AudActKey1, AudPgmName, AudActId, AudDate, AudSesToken, AudSesRepId, AudId, RepId FROM gam.Auditory ORDER BY RepId, AudId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmAUDITORYCO2, 100, 0, true, false )
               ,new CursorDef("AUDITORYCO3", "INSERT INTO gam.GXA0110(RepId, AudId, AudSesRepId, AudSesToken, AudDate, AudActId, AudPgmName, AudActKey1, AudActKey2, AudActKey3, AudActKey4, AudActPreDet, AudActCurDet, AudActionKeyGUID1, AudActionKeyGUID2, AudActionKeyChar1) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmAUDITORYCO3)
            };
         }
      }

      /// <summary>
      /// Fills buf for a fetched row; buf[i] must be a one-element array of the matching type, and
      /// column i+1 of the SELECT lands in buf[i][0].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order follows the SELECT list, so buf[0] receives AudActCurDet and buf[12]
               // receives RepId; the GUID and char key columns are not selected and are not read
               // here.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((String[]) buf[6])[0] = rslt.getString(7, 254);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((String[]) buf[9])[0] = rslt.getString(10, 120);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((int[]) buf[11])[0] = rslt.getInt(12);
                  ((int[]) buf[12])[0] = rslt.getInt(13);
                  return;
         }
      }

      /// <summary>
      /// Binds insert values from parms; parms[0] to parms[6] are plain values for placeholders 1
      /// to 7, and from parms[7] on values come in flag/value pairs.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // For placeholder n from 8 to 16 the flag is parms[2n-9] and the value is
               // parms[2n-8]; for n = 8 that is parms[7] and parms[8], and for n = 16 it is
               // parms[23] and parms[24], so parms needs 25 entries.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (String)parms[6]);
                  // A true flag binds NULL and leaves the paired value unread; the Int8 key
                  // columns are bound as NULL with SqlDbType.Decimal.
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 8 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(8, (long)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 9 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(9, (long)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 10 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(10, (long)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 11 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(11, (long)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     // The detail text columns are nulled as VarChar and the GUID and char key
                     // columns below as Char.
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (String)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 13 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (String)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 14 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(14, (String)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 15 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(15, (String)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(16, (String)parms[24]);
                  }
                  return;
         }
      }

	}

}
