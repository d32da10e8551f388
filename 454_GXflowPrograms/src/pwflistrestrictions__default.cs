/*
 * Builds the SQL for listing restriction values. Cursor 0 reads two fixed rows from WFPref, cursor
 * 1 counts WFRestr1 rows, and cursor 2 returns WFRestr1 values joined to their WFRestrictions
 * description. Cursors 1 and 2 get their statement text from getDynamicStatement. It adds a LIKE
 * condition for each non-blank filter: restriction name, value, or a free query matched against
 * either column. For cursor 2 it also adds an ORDER BY. Each builder returns four flags marking
 * the markers it left out, and setParameters uses the same flag layout to bind only the markers
 * that are present, numbered in order.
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
  /// Cursor indices 0, 1 and 2 must mean the same thing in getDynamicStatement, getCursors,
  /// getResults and setParameters.
  /// </summary>
  public class pwflistrestrictions__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static caches filled from configuration on first read and shared by all instances.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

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
    /// With schema "WF" every table below becomes "WF.&lt;table&gt;"; an empty schema leaves the
    /// names unqualified.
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

    /// <summary>
    /// Builds the count statement; only the three filter strings change its text. It returns the
    /// SQL in slot 0 and a four-entry flag array in slot 1, where 1 means that marker is absent.
    /// </summary>
    protected Object[] conditional_P00643(IGxContext context ,string AV9filter_gxTpr_Restrictionname ,
    string AV9filter_gxTpr_Restrictionvalue ,
    string AV9filter_gxTpr_Query ,
    string A442WFRstCod ,
    string AV20WFRstCod ,
    string A443WFRstValue ,
    string AV21WFRstValue ,
    string AV24query )
    {
      // sWhereString starts empty, so the first condition is added without "and" and each later
      // one is joined with "and".
      String sWhereString = "" ;
      String scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFRestr1" ;
      short[] GXv_int1 = new short[4];
      Object[] GXv_Object2 = new Object[2];
      // RTrim makes a filter of only spaces count as empty, so it adds no condition and sets its
      // flag to 1.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionname)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (WFRstCod like ?)";
         }
         else
         {
            sWhereString += " (WFRstCod like ?)";
         }
      }
      else
      {
         GXv_int1[0] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionvalue)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (WFRstValue like ?)";
         }
         else
         {
            sWhereString += " (WFRstValue like ?)";
         }
      }
      else
      {
         GXv_int1[1] = 1;
      }
      // The free query adds two markers, one for each column, so it controls both flag 2 and flag
      // 3.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (WFRstCod like ? or WFRstValue like ?)";
         }
         else
         {
            sWhereString += " (WFRstCod like ? or WFRstValue like ?)";
         }
      }
      else
      {
         GXv_int1[2] = 1;
         GXv_int1[3] = 1;
      }
      // With no filters the statement has no WHERE and counts every row, and all four flags are 1.
      if ( StringUtil.StrCmp("", sWhereString) != 0 )
      {
         scmdbuf = scmdbuf + " WHERE" + sWhereString;
      }
      scmdbuf = scmdbuf + " FOR FETCH ONLY";
      GXv_Object2[0] = scmdbuf;
      GXv_Object2[1] = GXv_int1;
      return GXv_Object2 ;
    }

    /// <summary>
    /// Builds the list statement with the same conditions and flag layout as conditional_P00643,
    /// plus the ordering chosen by AV13order.
    /// </summary>
    protected Object[] conditional_P00644(IGxContext context ,string AV9filter_gxTpr_Restrictionname ,
    string AV9filter_gxTpr_Restrictionvalue ,
    string AV9filter_gxTpr_Query ,
    string A442WFRstCod ,
    string AV20WFRstCod ,
    string A443WFRstValue ,
    string AV21WFRstValue ,
    string AV24query ,
    string AV13order )
    {
      String sWhereString = "" ;
      // T1 is WFRestr1 and T2 is WFRestrictions; joining on the code gives each value its
      // restriction's description.
      String scmdbuf = "SELECT T1.WFRstValue, T1.WFRstCod, T1.WFRstValDsc, T2.WFRstDsc FROM (" + GXflowDBSchemaPrefix + "WFRestr1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFRestrictions T2 ON T2.WFRstCod = T1.WFRstCod)" ;
      short[] GXv_int3 = new short[4];
      Object[] GXv_Object4 = new Object[2];
      // Example: a blank name, value "A%" and query "x%" give WHERE (T1.WFRstValue like ?) and
      // (T1.WFRstCod like ? or T1.WFRstValue like ?), with flags [1,0,0,0] and three bound
      // markers.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionname)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (T1.WFRstCod like ?)";
         }
         else
         {
            sWhereString += " (T1.WFRstCod like ?)";
         }
      }
      else
      {
         GXv_int3[0] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionvalue)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (T1.WFRstValue like ?)";
         }
         else
         {
            sWhereString += " (T1.WFRstValue like ?)";
         }
      }
      else
      {
         GXv_int3[1] = 1;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query)) )
      {
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString += " and (T1.WFRstCod like ? or T1.WFRstValue like ?)";
         }
         else
         {
            sWhereString += " (T1.WFRstCod like ? or T1.WFRstValue like ?)";
         }
      }
      else
      {
         GXv_int3[2] = 1;
         GXv_int3[3] = 1;
      }
      if ( StringUtil.StrCmp("", sWhereString) != 0 )
      {
         scmdbuf = scmdbuf + " WHERE" + sWhereString;
      }
      // A blank order or NAME_ASC sorts by value ascending. The NAME, DESCRIPTION and DEFINITION
      // options sort by value, description or code, and *_DESC sorts descending. Any other text
      // adds no ORDER BY.
      if ( ( StringUtil.StrCmp(AV13order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV13order)) )
      {
         scmdbuf = scmdbuf + " ORDER BY T1.WFRstValue";
      }
      else if ( StringUtil.StrCmp(AV13order, "NAME_DESC") == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY T1.WFRstValue DESC";
      }
      else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_ASC") == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY T2.WFRstDsc";
      }
      else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_DESC") == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY T2.WFRstDsc DESC";
      }
      else if ( StringUtil.StrCmp(AV13order, "DEFINITION_ASC") == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY T1.WFRstCod";
      }
      else if ( StringUtil.StrCmp(AV13order, "DEFINITION_DESC") == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY T1.WFRstCod DESC";
      }
      scmdbuf = scmdbuf + " FOR FETCH ONLY";
      GXv_Object4[0] = scmdbuf;
      GXv_Object4[1] = GXv_int3;
      return GXv_Object4 ;
    }

    /// <summary>
    /// Cursors 1 and 2 build their SQL here from dynConstraints. Entries 0 to 2 are the name, value
    /// and query filters, and cursor 2 also reads the order from entry 8.
    /// </summary>
    public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
    {
      switch ( cursor )
      {
            case 1 :
                  return conditional_P00643(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
            case 2 :
                  return conditional_P00644(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] );
      }
      // Any other cursor, such as the fixed cursor 0, is passed to the base implementation.
      return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Created on the first getCursors call and kept for all instances, so the schema prefix inside
    /// the SQL is fixed at that point.
    /// </summary>
    private static CursorDef[] def ;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00642 ;
          prmP00642 = new Object[] {
          } ;
          // Each dynamic cursor declares all four possible markers; the query pattern may be up to
          // 200 characters, while the code and value patterns may be up to 40.
          Object[] prmP00643 ;
          prmP00643 = new Object[] {
          new Object[] {"lV20WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"lV21WFRstValue",DB2Type.Char,40,0} ,
          new Object[] {"lV24query",DB2Type.Char,200,0} ,
          new Object[] {"lV24query",DB2Type.Char,200,0}
          } ;
          Object[] prmP00644 ;
          prmP00644 = new Object[] {
          new Object[] {"lV20WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"lV21WFRstValue",DB2Type.Char,40,0} ,
          new Object[] {"lV24query",DB2Type.Char,200,0} ,
          new Object[] {"lV24query",DB2Type.Char,200,0}
          } ;
          // Cursor 0 reads the WFPref rows with ids 1130 and 1140, ordered by id. The statements
          // for cursors 1 and 2 are supplied on each call by getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P00642", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1130 or WFPrefId = 1140 ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00642,100, 2 ,false,false )
             ,new CursorDef("P00643", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00643,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00644", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00644,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 yields the preference id as a short and its value as up to 100 characters.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
             // The count arrives as a long in the first slot.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Cursor 2 fills five buffers: the value, the code, the value description, whether
             // that description was null, and the restriction description from the join.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 254);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 254);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short sIdx ;
       switch ( cursor )
       {
             // parms[0..3] are flags in the builders' layout, and parms[4..7] are the pattern
             // values. Only entries whose flag is 0 are bound, and sIdx numbers them from 1 in the
             // order the conditions were appended.
             case 1 :
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[4]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[5]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[6]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[7]);
                }
                return;
             // Binding is the same as for cursor 1, because both builders append their conditions
             // in the same order.
             case 2 :
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[4]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[5]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[6]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[7]);
                }
                return;
       }
    }

 }

 #pragma warning restore CA1416
}
