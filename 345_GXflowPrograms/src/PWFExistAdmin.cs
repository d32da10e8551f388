/*
 * Checks whether a user other than the given one holds access level 3 in the WFUsers table,
 * leaving out the user coded WFENGINE. execute stores the user code and resets the result to
 * false. initialize then builds the cursor provider and its buffers, and ExecutePrivate opens
 * cursor 0, reads at most one row and sets the flag from whether a row came back.
 * pwfexistadmin__default supplies the SQL text, its one parameter and the mapping of result
 * columns into the buffers. Table names get an optional schema prefix, read once from
 * configuration.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GXflow.Programs {
   public class pwfexistadmin : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a new context and sets IsMain, so cleanup also
      /// closes that context's connections.
      /// </summary>
      public pwfexistadmin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context with IsMain false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public pwfexistadmin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates pr_default and the result
      /// buffers the cursor writes into.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_exist )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = false ;
         initialize();
         ExecutePrivate();
         aP1_exist=this.AV10exist;
      }

      /// <summary>
      /// The out value lands in the aP1_exist field, and the return comes from AV10exist; after
      /// execute both hold the same value.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_exist);
         return AV10exist ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly;
      /// aP1_exist gets AV10exist as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_exist )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = false ;
         SubmitImpl();
         aP1_exist=this.AV10exist;
      }

      protected override void ExecutePrivate( )
      {
         // AV11GXLvl2 records whether any row was read: it is 0 before the loop and set to 1
         // inside it.
         AV11GXLvl2 = 0;
         /* Using cursor P00AG2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // The loop stops when the cursor reports status 101; if no user matches, the body never
         // runs and AV11GXLvl2 stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The values are copied out of the one-element buffers that getResults filled, but
            // only the fact that a row arrived decides the result.
            A80WFUsrCod = P00AG2_A80WFUsrCod[0];
            A628WFUsrAccLev = P00AG2_A628WFUsrAccLev[0];
            AV11GXLvl2 = 1;
            AV10exist = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row read means no other such user exists, so the answer is false.
         if ( AV11GXLvl2 == 0 )
         {
            AV10exist = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors first; connections are closed only when this instance owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer is a one-element array that must exist before pr_default is built, since
         // the provider keeps these references and getResults writes into element 0.
         P00AG2_A80WFUsrCod = new string[] {""} ;
         P00AG2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "";
         // The outer array has one entry per helper cursor, in the same order; entry 0 lists the
         // buffers for P00AG2's two columns.
         pr_default = new DataStoreProvider(context, new pwfexistadmin__default(),
            new Object[][] {
                new Object[] {
               P00AG2_A80WFUsrCod, P00AG2_A628WFUsrAccLev
               }
            }
         );
      }

      private short AV11GXLvl2 ;
      private short A628WFUsrAccLev ;
      private bool AV10exist ;
      private string AV8WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AG2_A80WFUsrCod ;
      private short[] P00AG2_A628WFUsrAccLev ;
      private bool aP1_exist ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Each configuration value is read once into a static field shared by all instances; a
      /// missing GXflowDataStore key falls back to the store named Default.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Example: a GXflowDBSchema of wf gives the prefix "wf.", so the query reads wf.[WFUsers];
      /// an empty schema leaves the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
   }

   public class pwfexistadmin__default :
        DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and then shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def ;

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run before def[0] is read; position 0 here is the cursor index
         // that ExecutePrivate passes to pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AG2;
            // The parameter name matches the placeholder in the SQL text.
            prmP00AG2 = new Object[] {
            new ParDef("@AV8WFUsrCod",GXType.VarChar,100,40)
            };
            // Yields at most one row: an access-level-3 user whose code differs from the parameter
            // and from WFENGINE. NOLOCK reads without taking shared locks, and ORDER BY fixes
            // which row TOP 1 returns.
            def= new CursorDef[] {
                new CursorDef("P00AG2", "SELECT TOP 1 [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrAccLev] = 3) AND ([WFUsrCod] <> @AV8WFUsrCod) AND ([WFUsrCod] <> 'WFENGINE') ORDER BY [WFUsrAccLev], [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG2,1, GxCacheFrequency.TIME_TO_TIME, false, true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinals are 1-based in SELECT order, and buf follows the buffer order given in
               // initialize, so changing one means changing the other.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
   }

}
