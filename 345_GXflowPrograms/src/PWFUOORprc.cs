/*
 * Resets a user's WFUsrOut and WFUsrSubAct columns to 0 and sets WFUsrOutReturn to today. It logs
 * the call, then locks and reads that user's WFUsers row, saves the old values and writes the row
 * back. If WFUsrSubAct was 1 before the reset, it calls pwfupdatesubstituteworklist with the user
 * code, 0 and the saved WFUsrUSub and WFUsrRSub values, then commits. pwfuoorprc__default supplies
 * the locking select as cursor 0 and the update as cursor 1, and maps the select's six columns
 * into the buffers created in initialize. pwfuoorprc__gam defines no cursors and only reports the
 * GAM store name.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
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
   public class pwfuoorprc : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context with IsMain set, so cleanup also closes its
      /// connections.
      /// </summary>
      public pwfuoorprc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves connection closing to the
      /// caller.
      /// </summary>
      public pwfuoorprc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it builds both providers and the
      /// buffers.
      /// </summary>
      public void execute( string aP0_WFUsrCod )
      {
         this.AV14WFUsrCod = aP0_WFUsrCod;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same input as execute, but run through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod )
      {
         this.AV14WFUsrCod = aP0_WFUsrCod;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Logged before any database work, so it appears even when no row matches; for an input
         // of " u1 " the message reads PWFUOORprc(WFUsrCod: u1).
         new SdtLog( context).debug( AV19Pgmname + "(WFUsrCod: " + StringUtil.Trim( AV14WFUsrCod) + ")", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P005W2 */
         pr_default.execute(0, new Object[] {AV14WFUsrCod});
         // The loop stops at status 101. With no row for the code, nothing is updated and
         // AV15WFUsrSubAct keeps its prior value, which is 0 on a new instance, so the substitute
         // call is skipped.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The body ends with a break, so at most the first fetched row is read and updated.
            A80WFUsrCod = P005W2_A80WFUsrCod[0];
            A501WFUsrOut = P005W2_A501WFUsrOut[0];
            A393WFUsrSubAct = P005W2_A393WFUsrSubAct[0];
            A369WFUsrUSub = P005W2_A369WFUsrUSub[0];
            A471WFUsrRSub = P005W2_A471WFUsrRSub[0];
            A690WFUsrOutReturn = P005W2_A690WFUsrOutReturn[0];
            // Old values are saved before the A fields are overwritten, because the
            // substitute-worklist call after the loop needs the state as it was before the reset.
            AV17WFUsrOut = A501WFUsrOut;
            AV15WFUsrSubAct = A393WFUsrSubAct;
            AV16WFUsrUSub = A369WFUsrUSub;
            AV18WFUsrRSub = A471WFUsrRSub;
            // Example: a row read with WFUsrOut 1 and WFUsrSubAct 1 is written back with both set
            // to 0 and today's date from the context; AV15WFUsrSubAct still holds 1, so the
            // worklist update runs.
            A501WFUsrOut = 0;
            A393WFUsrSubAct = 0;
            A690WFUsrOutReturn = DateTimeUtil.Today( context);
            /* Using cursor P005W3 */
            pr_default.execute(1, new Object[] {A501WFUsrOut, A393WFUsrSubAct, A690WFUsrOutReturn, A80WFUsrCod});
            pr_default.close(1);
            // Tells the provider's smart cache that WFUsers has changed.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Tests the value saved before the reset, not the 0 just written.
         if ( AV15WFUsrSubAct == 1 )
         {
            new pwfupdatesubstituteworklist(context ).execute(  AV14WFUsrCod,  0,  AV16WFUsrUSub,  AV18WFUsrRSub) ;
         }
         // The commit comes after both the update and the substitute call, so both are committed
         // together; an exception before this line means nothing is committed here.
         context.CommitDataStores("pwfuoorprc",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV19Pgmname = "";
         // Buffers must exist before pr_default is built, because the provider writes each fetched
         // column into element 0 of these arrays.
         P005W2_A80WFUsrCod = new string[] {""} ;
         P005W2_A501WFUsrOut = new short[1] ;
         P005W2_A393WFUsrSubAct = new short[1] ;
         P005W2_A369WFUsrUSub = new string[] {""} ;
         P005W2_A471WFUsrRSub = new int[1] ;
         P005W2_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         A80WFUsrCod = "";
         A369WFUsrUSub = "";
         A690WFUsrOutReturn = (DateTime)(DateTime.MinValue);
         AV16WFUsrUSub = "";
         // pr_gam gets no buffer groups, which matches the empty cursor list of pwfuoorprc__gam.
         pr_gam = new DataStoreProvider(context, new pwfuoorprc__gam(),
            new Object[][] {
            }
         );
         // Entry 0 holds P005W2's six buffers in SELECT order; entry 1 is empty because the update
         // cursor returns no columns.
         pr_default = new DataStoreProvider(context, new pwfuoorprc__default(),
            new Object[][] {
                new Object[] {
               P005W2_A80WFUsrCod, P005W2_A501WFUsrOut, P005W2_A393WFUsrSubAct, P005W2_A369WFUsrUSub, P005W2_A471WFUsrRSub, P005W2_A690WFUsrOutReturn
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV19Pgmname = "PWFUOORprc";
         AV19Pgmname = "PWFUOORprc";
      }

      private short A501WFUsrOut ;
      private short A393WFUsrSubAct ;
      private short AV17WFUsrOut ;
      private short AV15WFUsrSubAct ;
      private int A471WFUsrRSub ;
      private int AV18WFUsrRSub ;
      private string AV19Pgmname ;
      private DateTime A690WFUsrOutReturn ;
      private string AV14WFUsrCod ;
      private string A80WFUsrCod ;
      private string A369WFUsrUSub ;
      private string AV16WFUsrUSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P005W2_A80WFUsrCod ;
      private short[] P005W2_A501WFUsrOut ;
      private short[] P005W2_A393WFUsrSubAct ;
      private string[] P005W2_A369WFUsrUSub ;
      private int[] P005W2_A471WFUsrRSub ;
      private DateTime[] P005W2_A690WFUsrOutReturn ;
      private IDataStoreProvider pr_gam ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Each static is read once from configuration; the data store falls back to Default and the
      /// schema to an empty string.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Example: schema wf makes both statements address wf.[WFUsers].
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
   }

   /// <summary>
   /// Helper bound to the GAM store with no queries: getCursors returns an empty array and
   /// getResults does nothing.
   /// </summary>
   public class pwfuoorprc__gam :
        DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
   }

   public class pwfuoorprc__default :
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
         cursorDefinitions();
         // Index 0 is the locking select and index 1 the update, matching the indexes
         // ExecutePrivate passes to pr_default.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005W2;
            // NVarChar like @WFUsrCod in the update, so the select and the update compare the user
            // code the same way.
            prmP005W2 = new Object[] {
            new ParDef("@AV14WFUsrCod",GXType.NVarChar,100,40)
            };
            Object[] prmP005W3;
            // Parameters follow the SQL text: the three SET values first, then the key.
            prmP005W3 = new Object[] {
            new ParDef("@WFUsrOut",GXType.Int16,1,0) ,
            new ParDef("@WFUsrSubAct",GXType.Int16,1,0) ,
            new ParDef("@WFUsrOutReturn",GXType.Date,8,0) ,
            new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
            };
            // UPDLOCK makes SQL Server hold an update lock on the read row until the transaction
            // ends, so the read, the update and the commit in ExecutePrivate act on a row that
            // other writers cannot change in between.
            def= new CursorDef[] {
                new CursorDef("P005W2", "SELECT [WFUsrCod], [WFUsrOut], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub], [WFUsrOutReturn] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV14WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W2,1, GxCacheFrequency.TIME_TO_TIME, true, true )
               ,new CursorDef("P005W3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrOut]=@WFUsrOut, [WFUsrSubAct]=@WFUsrSubAct, [WFUsrOutReturn]=@WFUsrOutReturn  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005W3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinals 1 to 6 follow the SELECT list, and buf entries follow the buffer order
               // in initialize; getGXDate reads WFUsrOutReturn as a date.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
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
