/*
 * Supplies the SQL, parameter binding and column mapping for the single cursor that
 * pwflistrstusers runs to find active users holding a restriction. conditional_P006R2 rebuilds the
 * statement on each execution and also returns skip flags that tell setParameters which
 * placeholders exist. getResults then copies each fetched row into the caller's buffers. The
 * cursor metadata is built once into a static array shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs
{
    public class pwflistrstusers__default : DataStoreHelperBase, IDataStoreHelper
    {
        private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
        private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
        private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
        private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; return String.Empty; } }
        private static string _GXflowDataStore=null ;
        private static string _GXflowDBSchema=null ;
        private static string _GXFlowDeclareRI=null ;
        /// <summary>
        /// Names the data store whose connection runs the cursor, taken from the GXflowDataStore
        /// setting.
        /// </summary>
        public override String getDataStoreName( )
        {
           return GXflowDataStore;
        }

        /// <summary>
        /// Joins each restriction row to its user, keeps only rows with WFUsrDel 0, and orders by
        /// code, value and user name. GXv_int1 holds one skip flag per placeholder. Index 0 stays
        /// 0, so the code is always bound, and index 1 becomes 1 when the value is blank. Example:
        /// value "" gives SQL with a single ? and flags {0,1}, while value SALES adds the second ?
        /// and gives flags {0,0}.
        /// </summary>
        protected Object[] conditional_P006R2( IGxContext context ,
                                               String AV21WFRstValue ,
                                               String A443WFRstValue ,
                                               short A480WFUsrDel ,
                                               String AV20WFRstCod ,
                                               String A442WFRstCod )
        {
           String scmdbuf ;
           short[] GXv_int1 ;
           GXv_int1 = new short [2] ;
           Object[] GXv_Object2 ;
           GXv_Object2 = new Object [2] ;
           scmdbuf = "SELECT T1.WFRstCod, T2.WFUsrDel, T1.WFRstValue, T1.WFUsrCod, T2.WFUsrName FROM (" + GXflowDBSchemaPrefix + "WFUsers1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod)" ;
           scmdbuf = scmdbuf + " WHERE (T1.WFRstCod = ?)" ;
           scmdbuf = scmdbuf + " and (T2.WFUsrDel = 0)" ;
           // RTrim runs first, so a value made only of spaces counts as blank and drops the
           // filter.
           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WFRstValue)) )
           {
              scmdbuf = scmdbuf + " and (T1.WFRstValue = ?)" ;
           }
           else
           {
              GXv_int1[1] = 1 ;
           }
           scmdbuf = scmdbuf + " ORDER BY T1.WFRstCod, T1.WFRstValue, T2.WFUsrName" ;
           scmdbuf = scmdbuf + " FOR FETCH ONLY" ;
           GXv_Object2[0] = scmdbuf ;
           GXv_Object2[1] = GXv_int1 ;
           return GXv_Object2 ;
        }

        public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
        {
           // Cursor 0 is the only one with dynamic text; any other cursor number falls through to
           // the base class.
           switch ( cursor )
           {
                     case 0 :
                     return conditional_P006R2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] );
           }
           return base.getDynamicStatement(cursor, context, dynConstraints);
        }

        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
                 new ForEachCursor(def[0])
            };
        }

        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            // def is static, so the definitions are built once and reused; both parameters are
            // declared as 40-character DB2 Char.
            if ( def == null )
            {
               Object[] prmP006R2;
               prmP006R2 = new Object[] {
               new Object[] {"AV20WFRstCod",DB2Type.Char,40,0} ,
               new Object[] {"AV21WFRstValue",DB2Type.Char,40,0}
               };
               // The statement slot holds only the word scmdbuf; the actual SELECT for this cursor
               // is the text conditional_P006R2 assembles per call.
               def= new CursorDef[] {
                   new CursorDef("P006R2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this,prmP006R2,100, 1 ,false,false )
               };
            }
         }

         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  // Columns are read in SELECT order: restriction code, deleted flag, value and
                  // user code at 40 characters, then user name at 100.
                  case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 40);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((String[]) buf[2])[0] = rslt.getString(3, 40);
                     ((String[]) buf[3])[0] = rslt.getString(4, 40);
                     ((String[]) buf[4])[0] = rslt.getString(5, 100);
                     break;
            }
         }

         public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
         {
            switch ( cursor )
            {
                  case 0 :
                     short sIdx;
                     sIdx = 0;
                     // parms[0] and parms[1] are the skip flags, and parms[2] and parms[3] are the
                     // code and value. sIdx advances only for bound values, so placeholder numbers
                     // stay contiguous; with a blank value only the code is set, at position 1.
                     if ( (short)parms[0] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[2]);
                     }
                     if ( (short)parms[1] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (String)parms[3]);
                     }
                     break;
            }
         }

      }

}
