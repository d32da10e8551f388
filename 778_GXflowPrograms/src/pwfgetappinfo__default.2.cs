/*
 * Supplies the SQL, parameter bindings and column readers for two cursors. Cursor 0 fetches one
 * WFApp row by its 40-character UID. Cursor 1 joins a work item to its process to get the process
 * id, item id and project name. A DataStoreProvider calls getCursors to obtain the cursors,
 * setParameters before a cursor runs, and getResults for each fetched row. Table names carry the
 * configured schema prefix. The cursor definitions are built once and then shared by every
 * instance.
 */
using GeneXus.Configuration;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.Web.UI;
namespace GXflow.Programs
{
   public class pwfgetappinfo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Builds the shared definitions on first use. The array index of each ForEachCursor is
         // the cursor number that setParameters and getResults switch on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Read from configuration once per process and cached in a static field. If the
    /// GXflowDataStore key is absent, the name falls back to "Default".
    /// </summary>
    private static string _GXflowDataStore = null;
    private string GXflowDataStore
    {
       get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
              _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
       }
    }
    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
              _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
       }
    }
    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
              _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI ;
       }
    }
    /// <summary>
    /// Turns a configured schema such as "wf" into "wf.", so the query reads wf.[WFApp]. With no
    /// schema configured, the tables are named without a prefix.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get {
         if ( GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + ".";
         }
         else
         {
            return string.Empty;
         }
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each buffer array, in select-list order. The buffer
    /// array types must match these casts or an InvalidCastException is thrown.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((string[]) buf[2])[0] = rslt.getString(3, 256);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                break;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                break;
       }
    }

    /// <summary>
    /// Binds the single @ parameter of each query. Cursor 1 expects a boxed long even though its
    /// parameter is declared Decimal(10,0); any other boxed type fails the cast.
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
                stmt.SetParameter(1, (long)parms[0]);
                break;
       }
    }

    private void cursorDefinitions( )
    {
      // The static def is filled only once, so the schema prefix read at that moment is fixed into
      // both SQL strings for the life of the process.
      if ( def == null )
      {
         Object[] prmP00CZ2;
         prmP00CZ2 = new Object[] {
         new Object[] {"@AV22WFAppUID",SqlDbType.Char,40,0}
         } ;
         Object[] prmP00CZ3;
         prmP00CZ3 = new Object[] {
         new Object[] {"@AV17WFItemId",SqlDbType.Decimal,10,0}
         } ;
         // WITH (NOLOCK) reads without taking shared locks, so rows written by uncommitted
         // transactions can be returned.
         def= new CursorDef[] {
         new CursorDef("P00CZ2", "SELECT [WFAppUID], [WFAppFullName], [WFAppFileName], [WFAppIsRule] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV22WFAppUID ORDER BY [WFAppUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ2,1,2,false,true ),
         new CursorDef("P00CZ3", "SELECT T1.[WFPrcId], T1.[WFItemId], T2.[WFPrcPrjName] FROM (" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId]) WHERE T1.[WFItemId] = @AV17WFItemId ORDER BY T1.[WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CZ3,1,0,true,true )
       };
     }
    }

 }

}
