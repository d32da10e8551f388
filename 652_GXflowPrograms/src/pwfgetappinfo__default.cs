/*
 * Supplies two read-only queries: one reads a WFApp row by its 40-character UID, the other reads a
 * WFProcess row by its numeric id. The data store name and schema come from application
 * configuration, read once and cached in static fields. getCursors wraps both cursor definitions,
 * which are built on first use, and getResults copies each fetched row into caller buffers by
 * cursor index. The positions in def and the cases in getResults must therefore stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfgetappinfo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances, and null means not yet read. The first read of key
      /// GXflowDataStore fixes the value, which falls back to "Default" when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
                if ( _GXflowDataStore == null )
                {
                   if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                      _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
                if ( _GXflowDBSchema == null )
                {
                   if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                      _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Read from key GXflowDeclareRI, which differs in case from the field name. An absent key
      /// yields an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
                if ( _GXFlowDeclareRI == null )
                {
                   if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                      _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema SCH yields "SCH.", and no schema yields an empty string, so the result can be
      /// placed in front of a table name as is.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
                if ( GXflowDBSchema != string.Empty)
                   return GXflowDBSchema + "." ;
                else
                   return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns new cursor wrappers on every call, but they share the static definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by all instances. Index 0 is the WFApp query and index 1 is the
    /// WFProcess query.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CZ2;
          prmP00CZ2 = new Object[] {
          new ParDef("AV22WFAppUID",GXType.Char,40,0)
          };
          Object[] prmP00CZ3;
          prmP00CZ3 = new Object[] {
          new ParDef("AV18WFPrcId",GXType.Int32,6,0)
          };
          // Each query has one marker, which matches the single ParDef in its parameter list. Both
          // use cache frequency HARDLY_EVER.
          def= new CursorDef[] {
              new CursorDef("P00CZ2", "SELECT WFAppUID, WFAppFullName, WFAppFileName, WFAppIsRule FROM WFApp WHERE WFAppUID = ? ORDER BY WFAppUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
             ,new CursorDef("P00CZ3", "SELECT WFPrcId, WFPrcPrjName FROM WFProcess WHERE WFPrcId = ? ORDER BY WFPrcId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ3,1, GxCacheFrequency.HARDLY_EVER ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column order follows the SELECT list: UID (40), full name (254), file name (256),
             // then the rule flag as a short. Each buf slot must hold an array of the matching
             // type, or the cast fails.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 254);
                ((String[]) buf[2])[0] = rslt.getString(3, 256);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Reads the process id as an int and the project name as a varchar with no fixed
             // length.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // The explicit interface member forwards to the inherited setParameters, so binding follows
       // the ParDef lists above.
       setParameters(cursor, stmt, parms);
    }

 }

}
