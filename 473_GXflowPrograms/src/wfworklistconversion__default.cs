/*
 * Supplies the cursors for a worklist conversion. Cursor 0 reads every WFWorklist row, ordered by
 * item id and then by user code. Cursor 1 inserts a row of item id, user code and role code into
 * GXA0144. The result buffers filled by getResults and the parameters read by setParameters must
 * follow the column order of these two statements.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class wfworklistconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once per process, so the schema prefix in both statements is fixed at first use.
      /// </summary>
      private static CursorDef[] def;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions are the cursor numbers the caller executes: 0 for the SELECT and 1
         // for the INSERT.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFWORKLIST2;
            prmWFWORKLIST2 = new Object[] {
            } ;
            Object[] prmWFWORKLIST3;
            // Types follow the INSERT placeholders: an Int8 item id, a Char(40) user code and an
            // Integer role code.
            prmWFWORKLIST3 = new Object[] {
            new Object[] {"AV2WFWrkLstItemId",IfxType.Int8,10,0} ,
            new Object[] {"AV3WFWrkLstUsrCod",IfxType.Char,40,0} ,
            new Object[] {"AV4WFWrkLstRolCod",IfxType.Integer,6,0}
            } ;
            def = new CursorDef[] {
                new CursorDef("WFWORKLIST2", "SELECT WFWrkLstRolCod, WFWrkLstUsrCod, WFWrkLstItemId FROM " + GXflowDBSchemaPrefix + "WFWorklist ORDER BY WFWrkLstItemId, WFWrkLstUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,  this,prmWFWORKLIST2, 100,0,true, false )
               ,new CursorDef("WFWORKLIST3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0144 (WFWrkLstItemId, WFWrkLstUsrCod, WFWrkLstRolCod) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFWORKLIST3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf must hold a short[], a String[] and a long[] in that order, matching the
               // SELECT's role, user and item id columns.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 40);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                     // The casts unbox exactly, so parms[0] must be a boxed long and parms[2] a
                     // boxed int, or an InvalidCastException is thrown.
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (String)parms[1]);
                     stmt.SetParameter(3, (int)parms[2]);
                     break;
         }
      }

      /// <summary>
      /// Read from configuration once and cached in a static field; it is "Default" when the key is
      /// missing.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore = null;

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema = null;

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// A schema of "wf" gives "wf.", and an empty schema leaves table names unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty ;
         }
      }
   }

}
