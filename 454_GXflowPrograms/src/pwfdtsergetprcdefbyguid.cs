/*
 * Looks up the numeric id of an enabled workflow process from its UID, and reports an error code
 * when there is none. A caller enters through execute, executeUdp or executeSubmit, which store
 * the inputs in fields. ExecutePrivate then runs the single cursor defined in the __default
 * helper, whose getResults copies one row into the P004L2 buffer arrays that initialize hands to
 * the DataStoreProvider. The configuration properties cache their values in static fields shared
 * by all instances, and the helper qualifies the table name with the schema prefix. initialize
 * must run before ExecutePrivate, because it creates pr_default.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GXflow.Programs
{
   public class pwfdtsergetprcdefbyguid : GXProcedure
   {
      /// <summary>
      /// Read from configuration once and cached in the static field, falling back to "Default"
      /// when the key is absent; dsDefault and the helper's getDataStoreName both use this name.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty string when the key is absent; the cached value is kept for the life of the process,
      /// so a later configuration change is not seen.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns a schema such as "wf" into "wf." so it can be placed before a bracketed table name;
      /// with no schema the table name stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry that builds its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections it opened.
      /// </summary>
      public pwfdtsergetprcdefbyguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfdtsergetprcdefbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both outputs start at zero, so a caller sees process id 0 and error 0 unless
      /// ExecutePrivate changes them.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           string aP1_WFPrcUID ,
                           out int aP2_WFPrcId ,
                           out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV14WFPrcUID = aP1_WFPrcUID;
         this.AV9WFPrcId = 0 ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFPrcId=this.AV9WFPrcId;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Function-style wrapper: the error goes into the private aP3_WFError field and the same
      /// value is returned, while the process id still comes back through the out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFSH ,
                               string aP1_WFPrcUID ,
                               out int aP2_WFPrcId )
      {
         execute(aP0_WFSH, aP1_WFPrcUID, out aP2_WFPrcId, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Unlike execute, this calls SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly; the outputs are copied from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 string aP1_WFPrcUID ,
                                 out int aP2_WFPrcId ,
                                 out short aP3_WFError )
      {
         this.AV11WFSH = aP0_WFSH;
         this.AV14WFPrcUID = aP1_WFPrcUID;
         this.AV9WFPrcId = 0 ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_WFPrcId=this.AV9WFPrcId;
         aP3_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV15GXLvl11 = 0;
         /* Using cursor P004L2 */
         pr_default.execute(0, new Object[] {AV14WFPrcUID});
         // Status 101 marks the cursor as exhausted; TOP 1 limits the query to one row, and the
         // break below leaves after the first row anyway.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A351WFPrcEnb = P004L2_A351WFPrcEnb[0];
            A559WFPrcUID = P004L2_A559WFPrcUID[0];
            n559WFPrcUID = P004L2_n559WFPrcUID[0];
            A243WFPrcId = P004L2_A243WFPrcId[0];
            // Records that a row was found; the flag stays 0 when the UID matches no process or
            // only a disabled one.
            AV15GXLvl11 = 1;
            AV9WFPrcId = A243WFPrcId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: a UID whose process has WFPrcEnb 'N' yields no row, so the caller gets id 0
         // and error 600.
         if ( AV15GXLvl11 == 0 )
         {
            AV9WFPrcId = 0;
            AV10WFError = 600;
         }
         cleanup();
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
         // Single-element arrays act as output slots: the provider writes each fetched column into
         // element 0, in the order listed below, which must match the buf indexes in getResults.
         P004L2_A351WFPrcEnb = new string[] {""} ;
         P004L2_A559WFPrcUID = new string[] {""} ;
         P004L2_n559WFPrcUID = new bool[] {false} ;
         P004L2_A243WFPrcId = new int[1] ;
         A351WFPrcEnb = "";
         A559WFPrcUID = "";
         pr_default = new DataStoreProvider(context, new pwfdtsergetprcdefbyguid__default(),
            new Object[][] {
                new Object[] {
               P004L2_A351WFPrcEnb, P004L2_A559WFPrcUID, P004L2_n559WFPrcUID, P004L2_A243WFPrcId
               }
            }
         );
      }

      private short AV10WFError ;
      private short AV15GXLvl11 ;
      private int AV9WFPrcId ;
      private int A243WFPrcId ;
      private string AV14WFPrcUID ;
      private string A351WFPrcEnb ;
      private string A559WFPrcUID ;
      private bool n559WFPrcUID ;
      private string AV11WFSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004L2_A351WFPrcEnb ;
      private string[] P004L2_A559WFPrcUID ;
      private bool[] P004L2_n559WFPrcUID ;
      private int[] P004L2_A243WFPrcId ;
      private int aP2_WFPrcId ;
      private short aP3_WFError ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Helper that supplies the SQL text, the parameters and the result mapping for the cursor that
   /// pr_default executes.
   /// </summary>
   public class pwfdtsergetprcdefbyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares one definition, and the schema
      /// prefix is fixed when it is first built.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004L2;
            // The UID is sent as a 40-character NChar, matching the 40 characters read back for
            // WFPrcUID.
            prmP004L2 = new Object[] {
            new ParDef("@AV14WFPrcUID",GXType.NChar,40,0)
            };
            // NOLOCK reads without taking shared locks, and only rows with WFPrcEnb 'Y' qualify,
            // so a disabled process is treated like a missing one.
            def= new CursorDef[] {
                new CursorDef("P004L2", "SELECT TOP 1 [WFPrcEnb], [WFPrcUID], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE ([WFPrcUID] = @AV14WFPrcUID) AND ([WFPrcEnb] = 'Y') ORDER BY [WFPrcUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004L2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions follow the SELECT list: 1 is WFPrcEnb read as one character, 2
               // is WFPrcUID together with its null flag, and 3 is WFPrcId.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  break;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
