/*
 * Supplies the SQL and data mapping for copying the WFFailAut table into GXA0082 through two
 * cursors: a select over all rows sorted by WFFailAutUser and then WFFailAutTime at index 0, and a
 * two-column insert at index 1. The select returns time before user, while the insert takes user
 * before time, so whatever drives these cursors has to swap the two values between getResults and
 * setParameters.
 */
using System;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using IBM.Data.Informix;

namespace GXflow.Programs {
   public class wffailautconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built only on the first getCursors call.
      /// </summary>
      static private GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Cursor numbers follow this array: 0 reads and 1 inserts.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
    }
 
    public override string getDataStoreName( )
    {
      return GXflowDataStore;
    }
    private static string _GXflowDataStore = null ;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default" ;
             }
          }
          return _GXflowDataStore;
       }
    }
    private static string _GXflowDBSchema = null ;
    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "" ;
             }
          }
          return _GXflowDBSchema;
       }
    }
    private static string _GXFlowDeclareRI = null ;
    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "" ;
             }
          }
          return _GXFlowDeclareRI;
       }
    }
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
          {
             return GXflowDBSchema + "." ;
          }
          else
          {
             return string.Empty ;
          }
       }
    }

    private void cursorDefinitions( )
    {
       // After the first build, later calls keep the SQL and the schema prefix that was in effect
       // at that time.
       if ( def == null )
       {
        Object[] prmWFFAILAUTC2;
        prmWFFAILAUTC2 = new Object[] {
        } ;
        Object[] prmWFFAILAUTC3;
        // One entry per ? placeholder, user first and then time, as in the INSERT column list.
        prmWFFAILAUTC3 = new Object[] {
        new Object[] {"AV2WFFailAutUser",IfxType.Char,40,0} ,
        new Object[] {"AV3WFFailAutTime",IfxType.DateTime,8,5}
        } ;
        // Rows come out sorted by user and then time, with caching off; the table names get the
        // schema prefix, so a schema of wf gives "wf.WFFailAut".
        def= new GeneXus.Data.NTier.ADO.CursorDef[] {
            new GeneXus.Data.NTier.ADO.CursorDef("WFFAILAUTC2", "SELECT WFFailAutTime, WFFailAutUser FROM " + GXflowDBSchemaPrefix + "WFFailAut ORDER BY WFFailAutUser, WFFailAutTime " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFFAILAUTC2,100, GxCacheFrequency.OFF ,true,false )
           ,new GeneXus.Data.NTier.ADO.CursorDef("WFFAILAUTC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0082 (WFFailAutUser, WFFailAutTime) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmWFFAILAUTC3)
        };
     }
  }

  /// <summary>
  /// For cursor 0, puts column 1 (time) into buf[0] and column 2 (user) into buf[1], so the buffers
  /// must be a DateTime[] and then a string[].
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
              ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 30);
              return;
     }
  }

  /// <summary>
  /// For cursor 1, parms[0] must be the user string and parms[1] the DateTime, which is the reverse
  /// of the fetch order.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 1 :
              stmt.SetParameter(1, (string)parms[0]);
              stmt.SetParameterDatetime(2, (DateTime)parms[1]);
              return;
     }
  }

}

}
