/*
 * Works out a password expiration date from two rows of the WFPref preferences table. The
 * procedure first reads the row with id 1421. If that row's value parses to zero, it returns
 * DateTime.MinValue and reads nothing else. Otherwise it reads the row with id 1420, rounds and
 * narrows that value to a short, and adds it to today's date through DAdd. The
 * pwfcalculatepasswordexpirationdate__default helper supplies the two SQL cursors and copies each
 * fetched row into the single-element buffers that initialize registers with the
 * DataStoreProvider, so initialize must run before ExecutePrivate. The data store name and the
 * optional schema prefix come from configuration and are cached in static fields.
 */
using System;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Utils;
using System.Xml.Serialization;
using Jalnora.Security;
namespace GXflow.Programs
{
   public class pwfcalculatepasswordexpirationdate : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pwfcalculatepasswordexpirationdate( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public pwfcalculatepasswordexpirationdate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( out DateTime aP0_expDate )
      {
         // Reset before each run so that an early exit cannot hand back a result left over from a
         // previous call on the same instance.
         this.AV13expDate = DateTime.MinValue ;
         // initialize must come before ExecutePrivate because it creates the cursor buffers, the
         // provider the cursors run on and today's date.
         initialize();
         ExecutePrivate();
         aP0_expDate=this.AV13expDate;
      }

      public DateTime executeUdp( )
      {
         // The out value lands in a private field; the result handed back is read from AV13expDate
         // instead.
         execute(out aP0_expDate);
         return AV13expDate ;
      }

      public void executeSubmit( out DateTime aP0_expDate )
      {
         this.AV13expDate = DateTime.MinValue ;
         SubmitImpl();
         aP0_expDate=this.AV13expDate;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00C82 */
         pr_default.execute(0);
         // Status 101 marks the end of data; if no row with id 1421 exists, the zero check is
         // skipped and the duration row is still read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00C82_A85WFPrefId[0];
            A83WFPrefValue = P00C82_A83WFPrefValue[0];
            // NumberUtil.Val parses with "." as the decimal separator; only an exact zero takes
            // this branch, so a value such as "0.4" carries on to the duration lookup.
            if ( NumberUtil.Val( A83WFPrefValue, ".") == 0 )
            {
               // MinValue is the result that means no expiration date; the cursor is closed here
               // because this path returns before the close below.
               AV13expDate = DateTime.MinValue;
               pr_default.close(0);
               cleanup();
               return  ;
            }
            // Only the first matching row is used; the loop form exists just to test the
            // end-of-data status.
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00C83 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A85WFPrefId = P00C83_A85WFPrefId[0];
            A83WFPrefValue = P00C83_A83WFPrefValue[0];
            // Val yields a decimal, which is rounded at 18 places and then truncated by the cast,
            // so "30.7" becomes 30. A value outside the short range makes the cast throw an
            // OverflowException.
            AV14duration = (short)(Math.Round(NumberUtil.Val( A83WFPrefValue, "."), 18, MidpointRounding.ToEven));
            if (true) break;
         }
         pr_default.close(1);
         // Gx_date holds today's date taken in initialize; with a duration of 30, the result is
         // today advanced by 30 through DAdd. If no row with id 1420 exists, the duration keeps
         // whatever value the field already holds.
         AV13expDate = DateTimeUtil.DAdd( Gx_date, (int)(AV14duration));
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are released first; connections are closed only when this instance created the
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13expDate = DateTime.MinValue;
         // Each buffer holds one element because getResults writes every fetched row into index 0.
         P00C82_A85WFPrefId = new short[1] ;
         P00C82_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00C83_A85WFPrefId = new short[1] ;
         P00C83_A83WFPrefValue = new string[] {""} ;
         Gx_date = DateTime.MinValue;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Within each cursor, the buffer order must match buf[0] (id) and buf[1] (value) in
         // getResults, and the outer order must match cursor indexes 0 and 1.
         pr_default = new DataStoreProvider(context, new pwfcalculatepasswordexpirationdate__default(),
            new Object[][] {
                new Object[] {
               P00C82_A85WFPrefId, P00C82_A83WFPrefValue
               }
               , new Object[] {
               P00C83_A85WFPrefId, P00C83_A83WFPrefValue
               }
            }
         );
      }

      /// <summary>
      /// Read once from configuration and cached in a static field shared by all instances; falls
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;}
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;}
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;}
      }

      /// <summary>
      /// Yields the schema followed by a dot, such as "wf." for a schema of "wf", or nothing when
      /// no schema is configured, which leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private short A85WFPrefId ;
      private short AV14duration ;
      private string A83WFPrefValue ;
      private DateTime AV13expDate ;
      private DateTime Gx_date ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_expDate ;
      private IDataStoreProvider pr_default ;
      private short[] P00C82_A85WFPrefId ;
      private string[] P00C82_A83WFPrefValue ;
      private short[] P00C83_A85WFPrefId ;
      private string[] P00C83_A83WFPrefValue ;
   }

   /// <summary>
   /// Defines the procedure's two cursors and maps their result columns into its buffers.
   /// </summary>
   public class pwfcalculatepasswordexpirationdate__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions 0 and 1 here are the cursor numbers passed to pr_default.execute
         // and to getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions, together with the schema prefix built into their SQL text, are
      /// created once per process.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C82;
            prmP00C82 = new Object[] {
            };
            Object[] prmP00C83;
            prmP00C83 = new Object[] {
            };
            // Both queries read with NOLOCK and take no parameters, because the preference id is
            // fixed in the SQL text.
            def= new CursorDef[] {
                new CursorDef("P00C82", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1421 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C82,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00C83", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1420 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C83,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column 1 is read as a short id and column 2 as a varchar value; any other cursor index
         // writes nothing.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      public pwfcalculatepasswordexpirationdate__default( ) : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            object[] parms )
      {
         // Hands off to the base implementation; neither cursor has parameters to bind.
         setParameters(cursor, stmt, parms);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;}
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;}
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
   }

}
