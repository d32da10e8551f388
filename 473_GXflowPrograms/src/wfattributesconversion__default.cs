/*
 * Supplies the SQL and parameter binding for wfattributesconversion: cursor 0 reads every
 * WFAttributes row ordered by WFPrcId and WFAttId, and cursor 1 inserts one row into GXA0046. The
 * definitions are built once into a static array on the first getCursors call. getResults fills
 * the caller's one-slot buffers, and setParameters binds the insert, writing NULL for WFAttDim
 * when the caller's flag says so.
 */
namespace GXflow.Programs {
   using System;
   using System.Data;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using IBM.Data.Informix;
   public class wfattributesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and built only once, so the SQL keeps the schema prefix configured
      /// at first use.
      /// </summary>
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Schema prefix for table names: schema wf gives "wf.WFAttributes", and an empty schema
      /// leaves the bare name.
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

      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Returns the same configured store name the procedure reads, so the cursors run against the
      /// procedure's data store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array position is the cursor number: 0 is the SELECT and 1 is the INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
          if ( def == null )
       {
          Object[] prmWFATTRIBUT2;
          prmWFATTRIBUT2 = new Object[] {
          };
          Object[] prmWFATTRIBUT3;
          // Insert placeholder descriptors in ? order; the dimension has one descriptor even
          // though its value arrives as a flag plus a number.
          prmWFATTRIBUT3 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFAttId",IfxType.Char,50,0} ,
          new Object[] {"AV4WFAttDType",IfxType.Char,1,0} ,
          new Object[] {"AV5WFAttLen",IfxType.SmallInt,3,0} ,
          new Object[] {"AV6WFAttDim",IfxType.SmallInt,1,0} ,
          new Object[] {"AV7WFAttCnst",IfxType.SmallInt,1,0} ,
          new Object[] {"AV8WFAttCnstVal",IfxType.Char,254,0} ,
          new Object[] {"AV9WFAttScope",IfxType.SmallInt,1,0}
          };
          def= new CursorDef[] {
              new CursorDef("WFATTRIBUT2", "SELECT WFAttScope, WFAttCnstVal, WFAttCnst, WFAttDim, WFAttLen, WFAttDType, WFAttId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFAttributes ORDER BY WFPrcId, WFAttId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFATTRIBUT2, 100,2,true,false )
             ,new CursorDef("WFATTRIBUT3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0046 (WFPrcId, WFAttId, WFAttDType, WFAttLen, WFAttDim, WFAttCnst, WFAttCnstVal, WFAttScope) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFATTRIBUT3)
          };
       }
    }

    /// <summary>
    /// Column 4, the nullable WFAttDim, is read twice: its value goes into buf[3] and wasNull into
    /// buf[4]. From there on each buffer index equals its column number, so WFAttLen in column 5
    /// lands in buf[5] and WFPrcId in column 8 lands in buf[8].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 254);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 1);
                ((String[]) buf[7])[0] = rslt.getString(7, 50);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                return;
       }
    }

    /// <summary>
    /// Up to placeholder 4, parms index equals placeholder number minus one. Then parms[4] is the
    /// null flag and parms[5] the value for placeholder 5, so placeholder 6 reads parms[6] and
    /// placeholder 8 reads parms[8].
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                // When the flag is true, the value in parms[5] is ignored and column 5, WFAttDim,
                // is bound as a SQL NULL of type SmallInt.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , System.Data.SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(5, (short)parms[5]);
                }
                stmt.SetParameter(6, (short)parms[6]);
                stmt.SetParameter(7, (String)parms[7]);
                stmt.SetParameter(8, (short)parms[8]);
                return;
       }
    }

 }

}
