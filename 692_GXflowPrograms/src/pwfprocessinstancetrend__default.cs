/*
 * Builds, binds and reads six SQL Server count queries over workflow process instances (WFInstPrc)
 * joined to their process definitions (WFProcess). Each query returns one COUNT(*) value and can
 * optionally be limited to one process by its WFPrcUID. getDynamicStatement maps a cursor index
 * 0–5 to a builder. Each builder returns the SQL text and a short array of skip flags, where a 1
 * marks a predicate left out because the process GUID was blank. setParameters reads those flags
 * in the same slot order and binds only the values whose placeholders are in the SQL. getCursors
 * wraps the static definitions that cursorDefinitions creates on first use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Data;
namespace GXflow.Programs {
/// <summary>
/// Cursor index i means the same query in getDynamicStatement, getCursors, getResults and
/// setParameters, running from P00MK2 at index 0 to P00MK7 at index 5. Adding or reordering a query
/// means changing all four in step.
/// </summary>
public class pwfprocessinstancetrend__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{

   /// <summary>
   /// Falls back to "Default" when no GXflowDataStore setting is found.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// Static, so it is shared by every instance. cursorDefinitions fills it once, and it is indexed
   /// by cursor number 0–5.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// The setting caches stay null until first read. After that, the configured value or its
   /// default is kept for the life of the process, so a setting changed later is not picked up.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            // When the setting is missing, the default overwrites whatever the out parameter
            // received. The cache is therefore never left null, and the configuration lookup runs
            // only once.
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// An empty string means no schema, and GXflowDBSchemaPrefix then adds no prefix.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
      }
   }
   /// <summary>
   /// Builds the text placed before each table name. For example, schema "wf" gives "wf.", so
   /// "[WFInstPrc]" becomes "wf.[WFInstPrc]". With no schema configured, the tables are named bare.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         return String.Empty ;
      }
   }
   /// <summary>
   /// Cursor 0 counts instances whose WFInsPrcOSta is 1, optionally for one process only. Its flag
   /// array has a single slot, for the GUID.
   /// </summary>
   protected Object[] conditional_P00MK2(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int5 = new short[1] ;
      Object[] GXv_Object6 = new Object [2] ;
      // WITH (NOLOCK) makes SQL Server read without taking shared locks, so the count may include
      // uncommitted rows. The join to WFProcess is what makes WFPrcUID available to the optional
      // filter.
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcOSta] = 1)" ;
      // RTrim runs first, so a GUID of only spaces counts as blank: "   " trims to "" and the
      // filter is dropped.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         // A 1 tells setParameters not to bind @AV27processGUID, because that placeholder is
         // absent from the SQL. The zero default means the GUID is bound whenever the clause was
         // added.
         GXv_int5[0] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      // Index 0 holds the SQL and index 1 holds the flags. Every builder returns this same
      // two-entry shape.
      GXv_Object6[0] = scmdbuf ;
      GXv_Object6[1] = GXv_int5 ;
      return GXv_Object6 ;
   }

   protected Object[] conditional_P00MK3(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID ,
                                         DateTime AV26datetimeFrom )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int7 = new short[2] ;
      Object[] GXv_Object8 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcInit] < @AV26datetimeFrom)" ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         // Only the GUID slot can change. With a blank GUID the flags are {0,1}, so setParameters
         // binds just the time, at position 1.
         GXv_int7[1] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      GXv_Object8[0] = scmdbuf ;
      GXv_Object8[1] = GXv_int7 ;
      return GXv_Object8 ;
   }

   /// <summary>
   /// Cursor 2 counts instances with WFInsPrcOSta 0 whose WFInsPrcEnd is before the given time. It
   /// uses the same two-slot flag layout as cursor 1.
   /// </summary>
   protected Object[] conditional_P00MK4(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID ,
                                         DateTime AV26datetimeFrom )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int9 = new short[2] ;
      Object[] GXv_Object10 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcOSta] = 0)" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcEnd] < @AV26datetimeFrom)" ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         GXv_int9[1] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      GXv_Object10[0] = scmdbuf ;
      GXv_Object10[1] = GXv_int9 ;
      return GXv_Object10 ;
   }

   /// <summary>
   /// Cursor 3 counts instances whose WFInsPrcInit falls between start (inclusive) and end
   /// (exclusive). Slots 0 and 1 are the two times, which are always present, and slot 2 is the
   /// GUID.
   /// </summary>
   protected Object[] conditional_P00MK5(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID ,
                                         DateTime AV24datetimeStart ,
                                         DateTime AV25datetimeEnd )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int11 = new short[3] ;
      Object[] GXv_Object12 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      // With >= at the start and < at the end, adjacent ranges share a boundary without counting
      // an instance twice. For example, a range of 10:00 to 11:00 includes an instance started at
      // 10:00 but leaves one started at 11:00 to the next range.
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcInit] >= @AV24datetimeStart)" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcInit] < @AV25datetimeEnd)" ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         // A blank GUID gives flags {0,0,1}: both times are bound and the GUID is skipped.
         GXv_int11[2] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      GXv_Object12[0] = scmdbuf ;
      GXv_Object12[1] = GXv_int11 ;
      return GXv_Object12 ;
   }

   /// <summary>
   /// Cursor 4 counts instances whose WFInsPrcEnd lies in the same half-open range and whose
   /// WFInsPrcSta is 'B'.
   /// </summary>
   protected Object[] conditional_P00MK6(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID ,
                                         DateTime AV24datetimeStart ,
                                         DateTime AV25datetimeEnd )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int13 = new short[3] ;
      Object[] GXv_Object14 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcEnd] >= @AV24datetimeStart)" ;
      // This literal test sits between the two time tests but takes no parameter. The bound values
      // therefore keep the order start, end, GUID.
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcSta] = 'B')" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcEnd] < @AV25datetimeEnd)" ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         GXv_int13[2] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      GXv_Object14[0] = scmdbuf ;
      GXv_Object14[1] = GXv_int13 ;
      return GXv_Object14 ;
   }

   /// <summary>
   /// Cursor 5 uses the same end-time range as cursor 4 but requires WFInsPrcSta other than 'B' and
   /// also WFInsPrcOSta 0. Under SQL comparison rules, a NULL WFInsPrcSta matches neither = 'B' nor
   /// &lt;&gt; 'B'.
   /// </summary>
   protected Object[] conditional_P00MK7(IGxContext context, String AV27processGUID ,
                                         String A559WFPrcUID ,
                                         DateTime AV24datetimeStart ,
                                         DateTime AV25datetimeEnd )
   {
      String sWhereString = "" ;
      String scmdbuf ;
      short[] GXv_int15 = new short[3] ;
      Object[] GXv_Object16 = new Object [2] ;
      scmdbuf = "SELECT COUNT(*) FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFPrcId])" ;
      scmdbuf = scmdbuf + " WHERE (T1.[WFInsPrcEnd] >= @AV24datetimeStart)" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcSta] <> 'B')" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcOSta] = 0)" ;
      scmdbuf = scmdbuf + " and (T1.[WFInsPrcEnd] < @AV25datetimeEnd)" ;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27processGUID)) )
      {
         sWhereString = sWhereString + " and (T2.[WFPrcUID] = @AV27processGUID)";
      }
      else
      {
         GXv_int15[2] = 1 ;
      }
      scmdbuf = scmdbuf + sWhereString;
      scmdbuf = scmdbuf + "" ;
      scmdbuf = scmdbuf + "" ;
      GXv_Object16[0] = scmdbuf ;
      GXv_Object16[1] = GXv_int15 ;
      return GXv_Object16 ;
   }

   /// <summary>
   /// dynConstraints is unpacked in a fixed order: [0] the process GUID, [1] the WFPrcUID value,
   /// then one or two DateTime values. A null or wrongly typed entry makes its cast throw.
   /// </summary>
   public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  return conditional_P00MK2(context, (String)dynConstraints[0] , (String)dynConstraints[1] );
            case 1 :
                  return conditional_P00MK3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] );
            case 2 :
                  return conditional_P00MK4(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] );
            case 3 :
                  return conditional_P00MK5(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] );
            case 4 :
                  return conditional_P00MK6(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] );
            case 5 :
                  return conditional_P00MK7(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] );
      }
      // Any index outside 0–5 is handed to the base class.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// Array position must match the cursor index used by the other methods. cursorDefinitions runs
   /// first so that def is filled on the first call.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new ForEachCursor(def[5])
    };
  }

  private void cursorDefinitions( )
  {
     // The definitions are built only on first use, then reused by every later call and every
     // instance.
     if ( def == null )
     {
        Object[] prmP00MK2;
        // Each entry gives a placeholder name, its SqlDbType and two sizing values. Entries are
        // listed in the same order the placeholders appear in the matching SQL, which is also the
        // order setParameters binds them.
        prmP00MK2 = new Object[] {
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00MK3;
        prmP00MK3 = new Object[] {
        new Object[] {"@AV26datetimeFrom",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00MK4;
        prmP00MK4 = new Object[] {
        new Object[] {"@AV26datetimeFrom",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00MK5;
        prmP00MK5 = new Object[] {
        new Object[] {"@AV24datetimeStart",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV25datetimeEnd",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00MK6;
        prmP00MK6 = new Object[] {
        new Object[] {"@AV24datetimeStart",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV25datetimeEnd",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00MK7;
        prmP00MK7 = new Object[] {
        new Object[] {"@AV24datetimeStart",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV25datetimeEnd",SqlDbType.DateTime,8,5} ,
        new Object[] {"@AV27processGUID",SqlDbType.Char,40,0}
        } ;
        // Entry i pairs cursor name P00MK(i+2) with its parameter list. Case i of
        // getDynamicStatement builds SQL that uses those same placeholders.
        def= new CursorDef[] {
            new CursorDef("P00MK2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK2, 1, 0, true, false)
           ,new CursorDef("P00MK3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK3, 1, 0, true, false)
           ,new CursorDef("P00MK4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK4, 1, 0, true, false)
           ,new CursorDef("P00MK5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK5, 1, 0, true, false)
           ,new CursorDef("P00MK6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK6, 1, 0, true, false)
           ,new CursorDef("P00MK7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MK7, 1, 0, true, false)
        };
     }
  }

  /// <summary>
  /// Every cursor yields one row with one column, the count. It is read as a long into the first
  /// element of the long array passed in buf[0], so buf[0] must be a long[] with at least one
  /// element or the cast or store throws.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     // An index outside 0–5 leaves buf unchanged.
     switch ( cursor )
     {
           case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
           case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
           case 2 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
           case 3 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
           case 4 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
           case 5 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
     }
  }

  /// <summary>
  /// parms holds the skip flags first, in the slot order of the short array from the matching
  /// builder, followed by the values in the same order. Only values whose flag is 0 are bound.
  /// Their positions count up from 1 so they line up with the placeholders that are actually in the
  /// SQL.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
                 {
                    // Counts the parameters bound so far; incremented before each bind, it gives
                    // the next position.
                    short gxdynconstraint = 0;
                    // Cursor 0 has one slot, the GUID: its flag is at parms[0] and its value at
                    // parms[1].
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[1]);
                    }
                    return;
                 }
           case 1 :
                 {
                    short gxdynconstraint = 0;
                    // Cursors 1 and 2 have two slots, so their values start at parms[2]: the time
                    // is at parms[2] and the GUID at parms[3]. Flags {0,0} bind the time at
                    // position 1 and the GUID at position 2.
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[2]);
                    }
                    if ( (short)((short)parms[1]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[3]);
                    }
                    return;
                 }
           case 2 :
                 {
                    short gxdynconstraint = 0;
                    // Same layout and binding as cursor 1, matching cursor 2's two placeholders.
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[2]);
                    }
                    if ( (short)((short)parms[1]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[3]);
                    }
                    return;
                 }
           case 3 :
                 {
                    short gxdynconstraint = 0;
                    // Three slots, so the values start at parms[3]: start, end, then GUID. With a
                    // blank GUID the flags are {0,0,1} and only positions 1 and 2 are bound.
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[3]);
                    }
                    if ( (short)((short)parms[1]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[4]);
                    }
                    if ( (short)((short)parms[2]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[5]);
                    }
                    return;
                 }
           case 4 :
                 {
                    short gxdynconstraint = 0;
                    // Same layout and binding as cursor 3, because cursor 4's SQL uses the same
                    // three placeholders in the same order.
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[3]);
                    }
                    if ( (short)((short)parms[1]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[4]);
                    }
                    if ( (short)((short)parms[2]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[5]);
                    }
                    return;
                 }
           case 5 :
                 {
                    short gxdynconstraint = 0;
                    // Cursor 5 follows the same three-slot layout: start at parms[3], end at
                    // parms[4] and GUID at parms[5].
                    if ( (short)((short)parms[0]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[3]);
                    }
                    if ( (short)((short)parms[1]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameterDatetime((int)(gxdynconstraint), (DateTime)parms[4]);
                    }
                    if ( (short)((short)parms[2]) == 0 )
                    {
                       gxdynconstraint = (short)(gxdynconstraint+1);
                       stmt.SetParameter((int)(gxdynconstraint), (String)parms[5]);
                    }
                    return;
                 }
     }
  }

}

}
