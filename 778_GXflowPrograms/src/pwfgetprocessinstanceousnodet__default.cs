/*
 * Defines the single SQL cursor a data-store provider runs to read result rows of one process
 * instance. The query returns every WFPrcIns row whose WFInsPrcId matches the first parameter and
 * whose WFRstCod differs from the second, sorted by id, code and value. getCursors builds the
 * shared static definition on first use. setParameters then binds the two values by position, and
 * getResults copies the three selected columns into the caller's one-element buffers. Data-store
 * name and schema come from configuration, read once and cached in static fields.
 */
using System;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;

namespace GXflow.Programs {
    public class pwfgetprocessinstanceousnodet__default : DataStoreHelperBase, IDataStoreHelper {
        private static CursorDef[] def;

        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

        public ICursor[] getCursors()
        {
            this.cursorDefinitions();
            return new Cursor[] {
                new ForEachCursor(def[0])
           };
        }

        private void cursorDefinitions()
        {
            // def is static, so the definition is built on the first getCursors call and reused by
            // every instance afterwards.
            if (def == null)
            {
                Object[] prmP00OB2;
                prmP00OB2 = new Object[] {
                new Object[] {"@AV10WFInsPrcId",SqlDbType.Decimal,10,0} ,
                new Object[] {"@AV12WFRstCod",SqlDbType.Char,40,0}
                };
                // The schema prefix is prepended to the table name; for example, schema "wf"
                // yields "wf.[WFPrcIns]". The parameter list declares the id as decimal(10,0) and
                // the code as char(40).
                def= new CursorDef[] {
                    new CursorDef("P00OB2", "SELECT [WFRstCod], [WFInsPrcId], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV10WFInsPrcId) AND ([WFRstCod] <> @AV12WFRstCod) ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OB2,100, GxCacheFrequency.OFF ,true,false )
                };
             }
          }

			/// <summary>
			/// Column positions are 1-based and follow the SELECT order: code, id, value. Each buf
			/// entry is a one-element array owned by the caller, and each call overwrites element
			/// 0.
			/// </summary>
			public void getResults( int cursor ,
                                    IFieldGetter rslt ,
                                    Object[] buf )
			{
			   switch ( cursor )
			   {
						case 0 :
                     ((String[])buf[0])[0] = rslt.getString(1, 40);
                     ((long[])buf[1])[0] = rslt.getLong(2);
                     ((String[])buf[2])[0] = rslt.getString(3, 40);
                     return;
					}
			}

			public void setParameters( int cursor ,
                                       IFieldSetter stmt ,
                                       Object[] parms )
			{
			   switch ( cursor )
			   {
						case 0 :
                     // Parameters bind by position in the order of prmP00OB2, so parms[0] must be
                     // a boxed long; an int would fail the unboxing cast.
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (String)parms[1]);
                     return;
			   }
			}

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
                // A missing key falls back to "Default". The null check means configuration is
                // read only on first access.
                if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
                // An empty schema makes GXflowDBSchemaPrefix empty, so the table name is used
                // unqualified.
                if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // With "dbo" configured this yields "dbo.", and with nothing configured it yields an
            // empty string.
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
