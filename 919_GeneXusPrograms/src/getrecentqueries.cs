/*
 * Returns the KB object names that the RecentQueries table holds for one user GUID and the current
 * meta id, ordered by their stored QueryPosition. executePrivate gets the GXquery context from
 * getgxquerycontext and runs cursor P002G2 through pr_default. It stores each fetched name by
 * fetch order in AV13ColAux and builds a sortable "position-row" key for it in AV11Pairs, then
 * sorts the keys and maps them back to names. initialize must run before executePrivate, because
 * it creates the collections and the provider bound to the buffers that getResults fills.
 * getrecentqueries__default supplies the SQL, the parameter binding and the column reads for that
 * one cursor.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getrecentqueries : GXProcedure
   {
      public getrecentqueries( )
      {
         // This constructor creates its own context and loads the data stores itself; IsMain =
         // true makes cleanup close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// This constructor reuses the caller's context, and IsMain = false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public getrecentqueries( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           out IGxCollection aP1_KBObjectNames )
      {
         this.AV16UserGUID = aP0_UserGUID;
         this.AV17KBObjectNames = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP1_KBObjectNames=this.AV17KBObjectNames;
      }

      /// <summary>
      /// This does the same work as execute but returns the collection instead of setting an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_UserGUID )
      {
         this.AV16UserGUID = aP0_UserGUID;
         this.AV17KBObjectNames = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP1_KBObjectNames=this.AV17KBObjectNames;
         return AV17KBObjectNames ;
      }

      /// <summary>
      /// A new instance copies the submit configuration from this context and runs executePrivate
      /// on a thread-pool thread, so the query fills that worker's own collection.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID ,
                                 out IGxCollection aP1_KBObjectNames )
      {
         getrecentqueries objgetrecentqueries;
         objgetrecentqueries = new getrecentqueries();
         objgetrecentqueries.AV16UserGUID = aP0_UserGUID;
         objgetrecentqueries.AV17KBObjectNames = new GxSimpleCollection() ;
         objgetrecentqueries.context.SetSubmitInitialConfig(context);
         objgetrecentqueries.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetrecentqueries);
         aP1_KBObjectNames=this.AV17KBObjectNames;
      }

      /// <summary>
      /// Any exception is logged to the event log and then rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getrecentqueries)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV19GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV19GXqueryContext = GXt_SdtGXqueryContext1;
         AV13ColAux.Clear();
         AV11Pairs.Clear();
         // AV10i counts the fetched rows, so each value is the 1-based index of the matching name
         // in AV13ColAux.
         AV10i = 0;
         /* Using cursor P002G2 */
         pr_default.execute(0, new Object[] {AV19GXqueryContext.gxTpr_Currentmetaid, AV16UserGUID});
         // The loop runs until the cursor status becomes 101, which ends the fetch.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A27UserGUID = P002G2_A27UserGUID[0];
            A8MetaId = P002G2_A8MetaId[0];
            A18KBObjectName = P002G2_A18KBObjectName[0];
            A3QueryPosition = P002G2_A3QueryPosition[0];
            AV10i = (short)(AV10i+1);
            AV13ColAux.Add(A18KBObjectName, 0);
            // The key is the position padded to four digits, then "-" and the row number. For
            // example, position 7 on the third fetched row gives "0007-3". The padding makes
            // string order follow numeric order for positions up to 9999.
            AV12Pair = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(A3QueryPosition), 4, 0)), 4, "0") + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10i), 4, 0));
            AV11Pairs.Add(AV12Pair, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // After this sort the keys, and so the rows, follow QueryPosition. The fetch order
         // carries no meaning, because the SQL orders only by columns that the WHERE clause fixes.
         AV11Pairs.Sort("");
         AV17KBObjectNames.Clear();
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV11Pairs.Count )
         {
            AV12Pair = AV11Pairs.GetString(AV23GXV1);
            // The second part after the split is the row number. For "0007-3", AV10i becomes 3 and
            // the third fetched name is added next to the result.
            AV10i = (short)(NumberUtil.Val( GxRegex.Split(AV12Pair,"-").GetString(2), "."));
            AV17KBObjectNames.Add(AV13ColAux.GetString(AV10i), 0);
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, since a nested call shares them with its
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV19GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV13ColAux = new GxSimpleCollection();
         AV11Pairs = new GxSimpleCollection();
         scmdbuf = "";
         // These are one-element buffers that getResults overwrites for every row; the loop copies
         // them into the A fields before the next readNext.
         P002G2_A27UserGUID = new string[] {""} ;
         P002G2_A8MetaId = new string[] {""} ;
         P002G2_A18KBObjectName = new string[] {""} ;
         P002G2_A3QueryPosition = new short[1] ;
         A27UserGUID = "";
         A8MetaId = "";
         A18KBObjectName = "";
         AV12Pair = "";
         // The provider links the helper's cursor 0 to these buffers, in the same order as the
         // columns in the SELECT.
         pr_default = new DataStoreProvider(context, new getrecentqueries__default(),
            new Object[][] {
                new Object[] {
               P002G2_A27UserGUID, P002G2_A8MetaId, P002G2_A18KBObjectName, P002G2_A3QueryPosition
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10i ;
      private short A3QueryPosition ;
      private int AV23GXV1 ;
      private string AV16UserGUID ;
      private string scmdbuf ;
      private string A27UserGUID ;
      private string A8MetaId ;
      private string A18KBObjectName ;
      private string AV12Pair ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P002G2_A27UserGUID ;
      private string[] P002G2_A8MetaId ;
      private string[] P002G2_A18KBObjectName ;
      private short[] P002G2_A3QueryPosition ;
      private IGxCollection aP1_KBObjectNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV17KBObjectNames ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV13ColAux ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV11Pairs ;
      private SdtGXqueryContext AV19GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

   /// <summary>
   /// This helper holds the definition of the single cursor used by getrecentqueries and moves its
   /// parameters and results.
   /// </summary>
   public class getrecentqueries__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static, so it is built on first use and then shared by all helper instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002G2;
            // The parameter sizes, Char 36 for the meta id and Char 40 for the user GUID, match
            // the column lengths read back in getResults.
            prmP002G2 = new Object[] {
            new Object[] {"@AV19GXqu_1Currentmetaid",SqlDbType.Char,36,0} ,
            new Object[] {"@AV16UserGUID",SqlDbType.Char,40,0}
            };
            // WITH (NOLOCK) reads rows without taking shared locks. The ORDER BY uses only columns
            // that are fixed by the filter, so the final order comes from the sort in
            // executePrivate.
            def= new CursorDef[] {
                new CursorDef("P002G2", "SELECT [UserGUID], [MetaId], [KBObjectName], [QueryPosition] FROM [RecentQueries] WITH (NOLOCK) WHERE [MetaId] = @AV19GXqu_1Currentmetaid and [UserGUID] = @AV16UserGUID ORDER BY [MetaId], [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G2, 100,0,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The fields are read by their position in the SELECT: UserGUID with length 40,
               // MetaId with length 36, KBObjectName with length 100, then QueryPosition as a
               // short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 36);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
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
                  // Parameter 1 is the meta id and parameter 2 is the user GUID, in the same order
                  // as the array that executePrivate passes to pr_default.execute.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
