/*
 * Fetches rule code for a workflow process through two SQL cursors on the GXflow data store. The
 * constructors bind the "GAM" store and the store named by configuration. execute stores the app
 * name and process id, clears the rule and calls initialize. initialize registers one-element
 * result buffers for each cursor with a DataStoreProvider built on pwfgetrulecode__default. That
 * helper defines cursor 0 on WFProcess, which reads process id and version id for a process id.
 * Cursor 1 reads version, UID and code from WFRule for a rule UID and version, and getResults
 * copies each fetched row into the registered buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public partial class pwfgetrulecode : GXProcedure
   {
      /// <summary>
      /// Both stores are fetched here; GXflowDataStore reads configuration on first access and
      /// defaults to "Default".
      /// </summary>
      public pwfgetrulecode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public pwfgetrulecode( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// The rule text ends up in AV22rule, which is copied to aP2_rule after ExecutePrivate
      /// returns.
      /// </summary>
      public void execute( string aP0_app ,
                           int aP1_WFPrcId ,
                           out string aP2_rule )
      {
         AV8app = aP0_app;
         AV19WFPrcId = aP1_WFPrcId;
         AV22rule = "" ;
         // initialize comes after the inputs are stored because it resets the output and the query
         // buffers, not AV8app or AV19WFPrcId.
         initialize();
         ExecutePrivate();
         aP2_rule=this.AV22rule;
      }

      public void executeSubmit( string aP0_app ,
                                 int aP1_WFPrcId ,
                                 out string aP2_rule )
      {
         AV8app = aP0_app;
         AV19WFPrcId = aP1_WFPrcId;
         AV22rule = "" ;
         SubmitImpl();
         aP2_rule=this.AV22rule;
      }

      public string executeUdp( string aP0_app ,
                                int aP1_WFPrcId )
      {
         execute(aP0_app, aP1_WFPrcId, out aP2_rule);
         return AV22rule ;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV22rule = "" ;
         AV25Pgmname = "" ;
         // Each buffer is a one-element array, so getResults can write the current row's value
         // into it in place.
         P00EE2_A243WFPrcId = new int[1] ;
         P00EE2_A256WFPrcVerId = new int[1] ;
         AV24WFRuleUID = "" ;
         P00EE3_A483WFRuleVersion = new int[1] ;
         P00EE3_A481WFRuleUID = new string[] {""} ;
         P00EE3_A482WFRuleCode = new string[] {""} ;
         A481WFRuleUID = "" ;
         A482WFRuleCode = "" ;
         // The outer array order must match the cursor indices of pwfgetrulecode__default: 0 for
         // the WFProcess query and 1 for the WFRule query. Each inner array's order must match the
         // buf positions that getResults writes.
         pr_default = new DataStoreProvider(context, new pwfgetrulecode__default(),
            new Object[][] {
                new Object[] {
               P00EE2_A243WFPrcId, P00EE2_A256WFPrcVerId
               }
               , new Object[] {
               P00EE3_A483WFRuleVersion, P00EE3_A481WFRuleUID, P00EE3_A482WFRuleCode
               }
            }
         );
         AV25Pgmname = "PWFGetRuleCode";
         /* GeneXus formulas */
         AV25Pgmname = "PWFGetRuleCode";
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Qualifies table names with the configured schema: "wf" yields "wf.", and an empty schema
      /// yields nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      private short AV27GXLvl13 ;
      private int AV19WFPrcId ;
      private int A243WFPrcId ;
      private int A256WFPrcVerId ;
      private int AV23version ;
      private int A483WFRuleVersion ;
      private string AV8app ;
      private string AV25Pgmname ;
      private string AV24WFRuleUID ;
      private string A481WFRuleUID ;
      private string AV22rule ;
      private string A482WFRuleCode ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EE2_A243WFPrcId ;
      private int[] P00EE2_A256WFPrcVerId ;
      private int[] P00EE3_A483WFRuleVersion ;
      private string[] P00EE3_A481WFRuleUID ;
      private string[] P00EE3_A482WFRuleCode ;
      private string aP2_rule ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and row readers for pwfgetrulecode's two read-only
   /// cursors.
   /// </summary>
   public class pwfgetrulecode__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions on first use, so def is not null when indexed below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1]) };
      }

      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Routes both cursors to the data store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions are 1-based; cursor 0 fills buf[0] with WFPrcId and buf[1] with
         // WFPrcVerId.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               // WFRuleUID is read as a 40-character string, matching its NChar(40) parameter,
               // while WFRuleCode is read as long varchar text.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      private void cursorDefinitions( )
      {
         // def is static, so the SQL, including the schema prefix read at that moment, is built
         // once and shared by every instance.
         if ( def == null )
         {
          Object[] prmP00EE2;
          prmP00EE2 = new Object[] {
          new ParDef("@AV19WFPrcId",GXType.Int32,6,0)
          };
          Object[] prmP00EE3;
          // Both parameters filter WFRule: the UID as NChar(40) and the version as a 6-digit
          // Int32; ORDER BY returns matches in UID, then version order.
          prmP00EE3 = new Object[] {
          new ParDef("@AV24WFRuleUID",GXType.NChar,40,0) ,
          new ParDef("@AV23version",GXType.Int32,6,0)
          };
          // Both queries use the SQL Server NOLOCK hint, so they read without shared locks and may
          // see uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("P00EE2", "SELECT [WFPrcId], [WFPrcVerId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV19WFPrcId ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EE2,1,GxCacheFrequency.HARDLY_EVER,false,true )
             ,new CursorDef("P00EE3", "SELECT [WFRuleVersion], [WFRuleUID], [WFRuleCode] FROM " + GXflowDBSchemaPrefix + "[WFRule] WITH (NOLOCK) WHERE [WFRuleUID] = @AV24WFRuleUID and [WFRuleVersion] = @AV23version ORDER BY [WFRuleUID], [WFRuleVersion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EE3,1,GxCacheFrequency.HARDLY_EVER,false,true )
          };
       }
    }

 }

}
