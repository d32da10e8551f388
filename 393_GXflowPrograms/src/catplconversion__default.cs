/*
 * Defines the cursors for copying rows of the CATpl table into the GXA0038 table. Cursor 0 is a
 * SELECT ordered by CATplAppId and CATplId, and cursor 1 is a seven-column INSERT. getResults
 * unpacks each fetched row into one-element buffers, with a null flag after each nullable column.
 * setParameters binds the insert, sending SQL NULL wherever a flag is set. The data store and
 * schema prefix come from configuration and are cached statically.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.DB2;
namespace GXflow.Programs
{
   public class catplconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Read once from "GXflowDataStore" into a static cache; "Default" when the key is missing.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields "schema." or an empty string; it is concatenated into both SQL statements when the
      /// definitions are first built.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built on first use and shared by all instances, so a later schema change in configuration
    /// does not reach the SQL text.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmCATPLCONVE2;
          prmCATPLCONVE2 = new Object[] {
          };
          Object[] prmCATPLCONVE3;
          // Name, DB2 type, length and decimals for each INSERT placeholder, in placeholder order;
          // the blob is declared with length 1024 and the long text as a CLOB of 26624.
          prmCATPLCONVE3 = new Object[] {
          new Object[] {"AV2CATplAppId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV3CATplId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV4CATplDsc",DB2Type.Char,60,0} ,
          new Object[] {"AV5CATplBlob",DB2Type.Blob,1024,0} ,
          new Object[] {"AV6CATplLvch",DB2Type.Clob,26624,0} ,
          new Object[] {"AV7CATplURL",DB2Type.VarChar,400,254} ,
          new Object[] {"AV8CATplFleNme",DB2Type.VarChar,400,254}
          };
          // The ORDER BY makes rows arrive in key order (CATplAppId, then CATplId). The INSERT
          // lists its seven columns in the same order as the parameter metadata.
          def= new CursorDef[] {
              new CursorDef("CATPLCONVE2", "SELECT CATplFleNme, CATplURL, CATplLvch, CATplDsc, CATplId, CATplAppId, CATplBlob FROM " + GXflowDBSchemaPrefix + "CATpl ORDER BY CATplAppId, CATplId  FOR FETCH ONLY" , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmCATPLCONVE2 , 100,2,true,false )
             ,new CursorDef("CATPLCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0038 (CATplAppId, CATplId, CATplDsc, CATplBlob, CATplLvch, CATplURL, CATplFleNme) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCATPLCONVE3)
          };
       }
    }

    /// <summary>
    /// Buffer positions differ from column numbers because each nullable column is followed by its
    /// null flag. For example, column 3 (CATplLvch) goes to buf[4] with its flag in buf[5]. Column
    /// 7 is read through getBLOBFile, and the returned string goes to buf[9] with its flag in
    /// buf[10].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((String[]) buf[6])[0] = rslt.getString(4, 60);
                ((long[]) buf[7])[0] = rslt.getLong(5);
                ((long[]) buf[8])[0] = rslt.getLong(6);
                ((String[]) buf[9])[0] = rslt.getBLOBFile(7, "tmp", "");
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                return;
       }
    }

    /// <summary>
    /// Layout of parms: entries 0 and 1 are the ids and entry 2 is the description. Then come (null
    /// flag, value) pairs for the blob, long text, URL and file name at [3]/[4], [5]/[6], [7]/[8]
    /// and [9]/[10]. For example, parms[5] true binds NULL to placeholder 5, and parms[6] is
    /// ignored.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Image );
                }
                else
                {
                   stmt.SetParameter(4, (String)parms[4]);
                }
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 5 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameter(5, (String)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 6 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(6, (String)parms[8]);
                }
                if ( (bool)parms[9] )
                {
                   stmt.setNull( 7 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(7, (String)parms[10]);
                }
                return;
       }
    }

    /// <summary>
    /// Static configuration caches shared across instances; null until first read.
    /// </summary>
    private static String _GXflowDataStore = null;
    private static String _GXflowDBSchema = null;
    private static String _GXFlowDeclareRI = null;
 }

}
