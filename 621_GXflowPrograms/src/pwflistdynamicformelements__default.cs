/*
 * Supplies the database side of the dynamic-form element listing: two cursors over the DFElem
 * table, with cursor 0 counting matching rows and cursor 1 returning one page of them.
 * getDynamicStatement builds each cursor's SQL at run time from the caller's filter values. It
 * also returns a flag array that marks which placeholders were left out. setParameters then reads
 * those flags from the front of its parms array and binds only the values that have a placeholder.
 * getCursors relies on cursorDefinitions to fill the static def array, and getResults copies each
 * fetched row into the caller's buffers in select-column order.
 */
namespace GXflow.Programs
{
						using System;
	using System.Linq;
	
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Messages;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Services;
	using GeneXus.Utils;
	using GeneXus.XML;
	using GeneXus.Search;
	using System.Web.Services.Protocols;
	using System.Web.UI;
	/// <summary>
	/// Generated from Procedure: PWFListDynamicFormElements
	/// </summary>
   public class pwflistdynamicformelements__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by every instance and built once by cursorDefinitions; index 0
      /// is the count cursor and index 1 the list cursor.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Data-store name read once from the GXflowDataStore setting into a static field shared by
      /// all instances, "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name plus a period for qualifying table names, for example "WF" gives "WF."; an
      /// empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Names the data store these cursors run against, taken from the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the count statement. A filter that is zero or blank adds no condition and sets its
      /// slot in the flag array to 1. A filter that is set leaves its slot at 0 and adds a
      /// condition, joined with "and" unless it comes first. The query filter uses two placeholders
      /// and so owns slots 4 and 5. Only AV19fid, AV23fversion and the three AV20filter_gxTpr_*
      /// arguments shape the text.
      /// </summary>
      protected Object[] conditional_P00O42( IGxContext context ,
                                             long AV19fid ,
                                             int AV23fversion ,
                                             string AV20filter_gxTpr_Name ,
                                             string AV20filter_gxTpr_Description ,
                                             string AV20filter_gxTpr_Query ,
                                             int A32DFElemId ,
                                             int A56DFElemVer ,
                                             string A48DFElemName ,
                                             string AV21fname ,
                                             string A25DFElemDsc ,
                                             string AV18fdescription ,
                                             string AV29query )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int2 = new short[6];
         Object[] GXv_Object3 = new Object[2];
         // Example: fid 5 and a name filter, with the rest blank, give "SELECT COUNT(*) FROM
         // DFElem WHERE (DFElemId = ?) and (DFElemName like ?) FOR FETCH ONLY" and flags
         // 0,1,0,1,1,1.
         scmdbuf = "SELECT COUNT(*) FROM DFElem";
         if ( ! (0==AV19fid) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemId = ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemId = ?)";
            }
         }
         else
         {
            GXv_int2[0] = 1;
         }
         if ( ! (0==AV23fversion) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemVer = ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemVer = ?)";
            }
         }
         else
         {
            GXv_int2[1] = 1;
         }
         // RTrim runs first, so a filter of only spaces counts as blank and adds no condition.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemName like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemName like ?)";
            }
         }
         else
         {
            GXv_int2[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Description)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemDsc like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemDsc like ?)";
            }
         }
         else
         {
            GXv_int2[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemName like ? or DFElemDsc like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemName like ? or DFElemDsc like ?)";
            }
         }
         else
         {
            GXv_int2[4] = 1;
            GXv_int2[5] = 1;
         }
         // With no filters the statement stays a plain count of the whole table, with no WHERE
         // clause.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object3[0] = scmdbuf;
         // The flag array travels with the SQL so that setParameters can skip the values whose
         // placeholders were not emitted.
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Builds the list statement with the same filter rules and flag slots 0 to 5 as the count
      /// statement, plus an ordering and a row-number window. Slots 6 to 10 belong to the five
      /// paging placeholders and are never set to 1, so those values are always bound.
      /// </summary>
      protected Object[] conditional_P00O43( IGxContext context ,
                                             long AV19fid ,
                                             int AV23fversion ,
                                             string AV20filter_gxTpr_Name ,
                                             string AV20filter_gxTpr_Description ,
                                             string AV20filter_gxTpr_Query ,
                                             int A32DFElemId ,
                                             int A56DFElemVer ,
                                             string A48DFElemName ,
                                             string AV21fname ,
                                             string A25DFElemDsc ,
                                             string AV18fdescription ,
                                             string AV29query ,
                                             string AV28order )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int5 = new short[11];
         Object[] GXv_Object6 = new Object[2];
         String sSelectString;
         String sFromString;
         String sOrderString;
         // Columns listed in the order getResults reads them by position: description, name,
         // version, id, guid, type.
         sSelectString = " DFElemDsc, DFElemName, DFElemVer, DFElemId, DFElemGuid, DFElemType";
         sFromString = " FROM DFElem";
         sOrderString = "";
         if ( ! (0==AV19fid) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemId = ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemId = ?)";
            }
         }
         else
         {
            GXv_int5[0] = 1;
         }
         if ( ! (0==AV23fversion) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemVer = ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemVer = ?)";
            }
         }
         else
         {
            GXv_int5[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemName like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemName like ?)";
            }
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Description)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemDsc like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemDsc like ?)";
            }
         }
         else
         {
            GXv_int5[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString = sWhereString + " and (DFElemName like ? or DFElemDsc like ?)";
            }
            else
            {
               sWhereString = sWhereString + " (DFElemName like ? or DFElemDsc like ?)";
            }
         }
         else
         {
            GXv_int5[4] = 1;
            GXv_int5[5] = 1;
         }
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString = " WHERE" + sWhereString;
         }
         // The ordering goes into ROW_NUMBER's OVER clause, so it decides which rows land in each
         // page. A blank value or NAME_ASC sorts by name, and any unrecognised value sorts by id,
         // then version.
         if ( StringUtil.StrCmp(AV28order, "ID_ASC") == 0 )
         {
            sOrderString += " ORDER BY DFElemId";
         }
         else if ( StringUtil.StrCmp(AV28order, "ID_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFElemId DESC";
         }
         else if ( ( StringUtil.StrCmp(AV28order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV28order)) )
         {
            sOrderString += " ORDER BY DFElemName";
         }
         else if ( StringUtil.StrCmp(AV28order, "NAME_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFElemName DESC";
         }
         else if ( StringUtil.StrCmp(AV28order, "DESCRIPTION_ASC") == 0 )
         {
            sOrderString += " ORDER BY DFElemDsc";
         }
         else if ( StringUtil.StrCmp(AV28order, "DESCRIPTION_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFElemDsc DESC";
         }
         else
         {
            sOrderString += " ORDER BY DFElemId, DFElemVer";
         }
         // The page window is bound with From, To, To, From, From, in that order. It keeps rows
         // numbered From to To, or every row from From on when To is below From. For example, From
         // 11 and To 20 keep rows 11 to 20, while From 11 and To 0 keep row 11 onward, because 0 +
         // 0 < 11.
         scmdbuf = "SELECT * FROM (SELECT "+sSelectString+", ROW_NUMBER() OVER ("+sOrderString+" ) AS GX_ROW_NUMBER"+sFromString+sWhereString+") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Dispatches by cursor number. dynConstraints must hold the values in the conditional
      /// method's parameter order: twelve for cursor 0, and thirteen for cursor 1 with the ordering
      /// last. Any other cursor number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00O42(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] );
               case 1 :
                     return conditional_P00O43(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions before reading def, so def is filled on first use.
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
      /// Fills def only while it is still null. Each parameter entry gives a name, a GXType and two
      /// size figures, listed in placeholder order.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00O42;
            prmP00O42 = new Object[] {
            new Object[] {"AV19fid",GXType.Int64,10,0} ,
            new Object[] {"AV23fversion",GXType.Int32,6,0} ,
            new Object[] {"lV21fname",GXType.VarChar,20,0} ,
            new Object[] {"lV18fdescription",GXType.VarChar,60,0} ,
            new Object[] {"lV21fname",GXType.VarChar,20,0} ,
            new Object[] {"lV29query",GXType.VarChar,200,0}
            };
            Object[] prmP00O43;
            // Eleven parameters: the six filter placeholders, then the five paging ones in the
            // From, To, To, From, From order the window clause uses.
            prmP00O43 = new Object[] {
            new Object[] {"AV19fid",GXType.Int64,10,0} ,
            new Object[] {"AV23fversion",GXType.Int32,6,0} ,
            new Object[] {"lV21fname",GXType.VarChar,20,0} ,
            new Object[] {"lV18fdescription",GXType.VarChar,60,0} ,
            new Object[] {"lV21fname",GXType.VarChar,20,0} ,
            new Object[] {"lV29query",GXType.VarChar,200,0} ,
            new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
            new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
            new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
            new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
            new Object[] {"GXPagingFrom3",GXType.Int32,9,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00O42", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O42,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00O43", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O43,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers. Cursor 0 yields the single count, and
      /// cursor 1 reads columns by position, so this mapping must follow the select list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 20);
                  break;
         }
      }

      /// <summary>
      /// Binds only the values whose flag is 0, numbering placeholders from 1 in the order they
      /// appear in the SQL. For cursor 0 the six flags are parms[0] to parms[5] and the values
      /// parms[6] to parms[11]. For cursor 1 the eleven flags are parms[0] to parms[10] and the
      /// values parms[11] to parms[21].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // Example: with flags 0,1,0,1,1,1, parms[6] goes to placeholder 1 and parms[8]
                  // to placeholder 2, matching "(DFElemId = ?) and (DFElemName like ?)".
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[6]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[7]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[8]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[9]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[10]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[11]);
                  }
                  return;
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[11]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[12]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[13]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[14]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[15]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[16]);
                  }
                  // Flags 6 to 10 are always 0 from conditional_P00O43, so the five paging values
                  // are bound after however many filter values came first.
                  if ( (short)parms[6] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[17]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[18]);
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[19]);
                  }
                  if ( (short)parms[9] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[20]);
                  }
                  if ( (short)parms[10] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[21]);
                  }
                  return;
         }
      }

      [NonSerialized]
      private static String _GXflowDataStore = null ;
      [NonSerialized]
      private static String _GXflowDBSchema = null ;
      [NonSerialized]
      private static String _GXFlowDeclareRI = null ;
   }

}
