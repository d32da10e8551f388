/*
 * Supplies the SQL and parameter bindings for adding a value to a restriction. Cursor 0 looks up a
 * WFRestrictions row by its 40-character code. Cursor 1 inserts a code and value pair into
 * WFRestr1 with an empty value description. A data store provider gets both cursors from
 * getCursors, calls setParameters to bind a statement's markers, and calls getResults to copy a
 * fetched row into its buffers.
 */
using System;
using System.Collections.Concurrent;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
  #pragma warning disable CA1416
  /// <summary>
  /// The cursor indices must mean the same thing in getCursors, getResults and setParameters: 0 is
  /// the lookup and 1 is the insert.
  /// </summary>
  public class pwfaddrstval__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// These static fields are shared by every instance of this class, and null means the setting
    /// has not been read yet.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

    /// <summary>
    /// The first read caches the GXflowDataStore setting, or "Default" when that key is absent.
    /// </summary>
    private string GXflowDataStore
    {
       get {
         if (_GXflowDataStore == null )
         {
           if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
           {
             _GXflowDataStore = "Default";
           }
         }
         return _GXflowDataStore ;
       }
    }
    private string GXflowDBSchema
    {
       get {
         if (_GXflowDBSchema == null )
         {
           if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
           {
             _GXflowDBSchema = "";
           }
         }
         return _GXflowDBSchema ;
       }
    }
    private string GXFlowDeclareRI
    {
       get {
         if (_GXFlowDeclareRI == null )
         {
           if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
           {
             _GXFlowDeclareRI = "";
           }
         }
         return _GXFlowDeclareRI ;
       }
    }
    /// <summary>
    /// With schema "WF" this yields "WF.", so the lookup reads WF.WFRestrictions; an empty schema
    /// leaves the table names unqualified.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get {
        if (GXflowDBSchema != string.Empty)
          return GXflowDBSchema+".";
        else
          return string.Empty;
      }
    }

    public override string getDataStoreName()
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
    /// Built on the first getCursors call and kept for all instances, so the schema prefix is fixed
    /// into the SQL text at that point.
    /// </summary>
    private static CursorDef[] def ;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006L2 ;
          prmP006L2 = new Object[] {
          new Object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          } ;
          Object[] prmP006L3 ;
          prmP006L3 = new Object[] {
          new Object[] {"WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"WFRstValue",DB2Type.Char,40,0}
          } ;
          // Parameters are matched to the ? markers by position: the lookup takes the code, the
          // insert takes the code and then the value, and the description is always the literal
          // ''.
          def= new CursorDef[] {
              new CursorDef("P006L2", "SELECT WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = ? ORDER BY WFRstCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006L2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P006L3", "INSERT INTO " + GXflowDBSchemaPrefix + "WFRestr1(WFRstCod, WFRstValue, WFRstValDsc) VALUES(?, ?, '')", GxErrorMask.GX_NOMASK, prmP006L3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the lookup returns rows; it writes up to 40 characters of the code into the
             // first slot of buf[0].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // For both statements parms[0] is the restriction code; the insert also binds the
             // value from parms[1] to its second marker.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

 }

 #pragma warning restore CA1416
}
