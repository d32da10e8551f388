/*
 * Holds the entry points, cleanup, error logging and data access for a procedure that takes a user
 * code, a restriction code, a restriction value and a role code and reports a short error code.
 * The helper class defines six cursors in a fixed order. Four read single keys from WFUsers,
 * WFRoles, WFRestrictions and WFRestr1. Two delete rows from WFUsers1 and from WFURR that match
 * the given user, restriction and value, with the role also matched on WFURR. initialize wires
 * one-element result buffers to those cursors in the same order, and getResults fills them. S111
 * writes a debug log line and fires a workflow error event carrying the current error code.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using System.Runtime.ExceptionServices;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Core.genexus.common;
namespace GXflow.Programs {
   public partial class pwfinternalunassignorganizationalunit : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns a new context and loads the data stores, and with IsMain
      /// true, cleanup will close the connections it opens.
      /// </summary>
      public pwfinternalunassignorganizationalunit( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from other procedures: it reuses the caller's context and with IsMain
      /// false leaves the caller's connections open at cleanup.
      /// </summary>
      public pwfinternalunassignorganizationalunit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies the four inputs into the AV fields, resets the error to 0, and must call initialize
      /// before ExecutePrivate so the provider and buffers exist. The final AV11WFError is returned
      /// through the out parameter.
      /// </summary>
      public void execute( string aP0_UsrCod ,
                           string aP1_WFRstCod ,
                           string aP2_WFRstValue ,
                           int aP3_WFRolCod ,
                           out short aP4_WFError )
      {
         AV10UsrCod = aP0_UsrCod;
         AV14WFRstCod = aP1_WFRstCod;
         AV17WFRstValue = aP2_WFRstValue;
         AV13WFRolCod = aP3_WFRolCod;
         AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Returns the error code instead of using an out parameter. The out value is parked in the
      /// aP4_WFError field only to satisfy execute's signature.
      /// </summary>
      public short executeUdp( string aP0_UsrCod ,
                               string aP1_WFRstCod ,
                               string aP2_WFRstValue ,
                               int aP3_WFRolCod )
      {
         execute(aP0_UsrCod, aP1_WFRstCod, aP2_WFRstValue, aP3_WFRolCod, out aP4_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Sets the same inputs as execute but does not call initialize itself. It reads AV11WFError
      /// back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_UsrCod ,
                                 string aP1_WFRstCod ,
                                 string aP2_WFRstValue ,
                                 int aP3_WFRolCod ,
                                 out short aP4_WFError )
      {
         AV10UsrCod = aP0_UsrCod;
         AV14WFRstCod = aP1_WFRstCod;
         AV17WFRstValue = aP2_WFRstValue;
         AV13WFRolCod = aP3_WFRolCod;
         AV11WFError = 0 ;
         SubmitImpl();
         aP4_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Error-reporting subroutine. returnInSub is cleared on entry and set again at the end, and
      /// it reads AV11WFError and AV18WFUsrCod as they stand when called.
      /// </summary>
      protected void S111( )
      {
         /* 'LOGERROR' Routine */
         returnInSub = false;
         // Example: with AV11WFError = 42, Str gives a 10-wide right-aligned "42", Trim removes
         // the padding, and the debug message is "error: 42" under the "GXFLOW.RESOURCE_MANAGER"
         // topic.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         // Fires the event with the source name "Workflow Resource Manager", the constant 9, the
         // error code and the workflow user code.
         new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  9,  AV11WFError,  AV18WFUsrCod);
         returnInSub = true;
      }

      /// <summary>
      /// Cursors are always closed, connections only when this instance created the context, and
      /// ExitApp runs last in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every string to empty rather than null and allocates one-element buffers before
         // the provider is created.
         AV21Pgmname = "";
         AV18WFUsrCod = "";
         P00AI2_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         P00AI3_A86WFRolCod = new int[1] ;
         P00AI4_A442WFRstCod = new string[] {""} ;
         A442WFRstCod = "";
         P00AI5_A442WFRstCod = new string[] {""} ;
         P00AI5_A443WFRstValue = new string[] {""} ;
         A443WFRstValue = "";
         // The six entries follow cursor indexes 0 to 5. Indexes 4 and 5 are delete statements, so
         // they have empty buffer lists, and reordering any entry would misplace fetched columns.
         pr_default = new DataStoreProvider(context, new pwfinternalunassignorganizationalunit__default(),
            new Object[][] {
                new Object[] {
               P00AI2_A80WFUsrCod
               }
               , new Object[] {
               P00AI3_A86WFRolCod
               }
               , new Object[] {
               P00AI4_A442WFRstCod
               }
               , new Object[] {
               P00AI5_A442WFRstCod, P00AI5_A443WFRstValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV21Pgmname = "PWFInternalUnassignOrganizationalUnit";
         // The program name is set as a formula value after the provider has been built.
         AV21Pgmname = "PWFInternalUnassignOrganizationalUnit";
      }

      /// <summary>
      /// Result code reported to the caller and used by S111 in the log line and the error event.
      /// </summary>
      private short AV11WFError ;
      private short AV22GXLvl3 ;
      private short AV23GXLvl13 ;
      private short AV24GXLvl32 ;
      private short AV25GXLvl37 ;
      private short AV26GXLvl56 ;
      private short AV27GXLvl69 ;
      private int AV13WFRolCod ;
      private int A86WFRolCod ;
      private string AV21Pgmname ;
      /// <summary>
      /// Cleared while S111 runs and set back to true at its end.
      /// </summary>
      private bool returnInSub ;
      private string AV10UsrCod ;
      private string AV14WFRstCod ;
      private string AV17WFRstValue ;
      private string AV18WFUsrCod ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private short aP4_WFError ;
      /// <summary>
      /// Created in initialize, and routes every cursor index to the helper's definitions.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each array has one slot, which getResults overwrites with the latest row of its cursor.
      /// </summary>
      private string[] P00AI2_A80WFUsrCod ;
      private int[] P00AI3_A86WFRolCod ;
      private string[] P00AI4_A442WFRstCod ;
      private string[] P00AI5_A442WFRstCod ;
      private string[] P00AI5_A443WFRstValue ;
      /// <summary>
      /// Reads the "GXflowDataStore" setting once per process and falls back to "Default" when the
      /// key is missing. This name selects dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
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

      /// <summary>
      /// Example: the schema "wf" gives "wf.", so a table becomes "wf.[WFUsers]". An empty schema
      /// gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get 
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"." ;
            else
               return string.Empty;
         }
      }

   }

   /// <summary>
   /// Holds the SQL text, parameter types and result mapping for the procedure's six cursor
   /// indexes.
   /// </summary>
   public class pwfinternalunassignorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes 0 to 3 are read cursors and indexes 4 and 5 are update cursors for the DELETE
         // statements. This order must match the Object[][] order in initialize and the cases in
         // getResults.
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new UpdateCursor(def[4]) ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so it is built only on the first call. The schema prefix read at that time stays in
    /// the SQL for the rest of the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
          if ( def == null )
          {
             Object[] prmP00AI2;
             prmP00AI2 = new Object[] {
             new ParDef("@AV10UsrCod",GXType.VarChar,100,40)
             };
             Object[] prmP00AI3;
             prmP00AI3 = new Object[] {
             new ParDef("@AV13WFRolCod",GXType.Int32,6,0)
             };
             Object[] prmP00AI4;
             prmP00AI4 = new Object[] {
             new ParDef("@AV14WFRstCod",GXType.VarChar,50,0)
             };
             Object[] prmP00AI5;
             // The first parameter is named @WFRstCod rather than the AV input, so its value comes
             // from whatever the caller passes at that position. The second is the restriction
             // value.
             prmP00AI5 = new Object[] {
             new ParDef("@WFRstCod",GXType.VarChar,50,0) ,
             new ParDef("@AV17WFRstValue",GXType.VarChar,50,0)
             };
             Object[] prmP00AI6;
             // Parameter order is user, restriction code, then value, matching the placeholders of
             // the WFUsers1 delete.
             prmP00AI6 = new Object[] {
             new ParDef("@AV10UsrCod",GXType.VarChar,100,40) ,
             new ParDef("@AV14WFRstCod",GXType.VarChar,50,0) ,
             new ParDef("@AV17WFRstValue",GXType.VarChar,50,0)
             };
             Object[] prmP00AI7;
             // Adds the role code first, matching the WFURR delete, which also filters on
             // WFURRolCod.
             prmP00AI7 = new Object[] {
             new ParDef("@AV13WFRolCod",GXType.Int32,6,0) ,
             new ParDef("@AV10UsrCod",GXType.VarChar,100,40) ,
             new ParDef("@AV14WFRstCod",GXType.VarChar,50,0) ,
             new ParDef("@AV17WFRstValue",GXType.VarChar,50,0)
             };
             // Each lookup matches one exact key and reads WITH (NOLOCK). Each delete removes only
             // the rows whose every listed column equals the bound inputs, so it can remove none,
             // one or several rows.
             def= new CursorDef[] {
                 new CursorDef("P00AI2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV10UsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
                ,new CursorDef("P00AI3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV13WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
                ,new CursorDef("P00AI4", "SELECT [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV14WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI4,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
                ,new CursorDef("P00AI5", "SELECT [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI5,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
                ,new CursorDef("P00AI6", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFUsers1]  WHERE [WFUsrCod] = @AV10UsrCod and [WFRstCod] = @AV14WFRstCod and [WFRstValue] = @AV17WFRstValue", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AI6)
                ,new CursorDef("P00AI7", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFURR]  WHERE [WFURRolCod] = @AV13WFRolCod and [WFUsrCod] = @AV10UsrCod and [WFRstCod] = @AV14WFRstCod and [WFRstValue] = @AV17WFRstValue", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AI7)
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          // Only the read cursors 0 to 3 have cases. Cursor 3 copies two columns, code then value,
          // into buf[0] and buf[1], and the delete cursors return no rows.
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   return;
                case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   return;
                case 2 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   return;
                case 3 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   return;
          }
       }
       public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
       {
          // Parameter binding is left to the base class, which uses each cursor's ParDef list.
          base.setParameters(cursor, stmt, parms);
       }

      /// <summary>
      /// These caches are separate from the procedure class's copies but read the same
      /// configuration keys with identical defaults.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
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

      /// <summary>
      /// Qualifies every table name in the SQL above. For example "wf" yields "wf.[WFURR]", and an
      /// empty setting yields plain "[WFURR]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get 
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"." ;
            else
               return string.Empty;
         }
      }
    }

}
