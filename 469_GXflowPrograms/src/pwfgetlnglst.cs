/*
 * Fills caller-supplied arrays with up to ten languages read from table WFLanguage, ordered by
 * description, and returns how many were filled. In initialize, pwfgetlnglst builds a
 * DataStoreProvider around pwfgetlnglst__default, which defines cursor P00JO2. For each fetched
 * row, that helper's getResults writes the two columns into single-slot buffers. executePrivate
 * copies each row into the next array slot, translating the description through
 * context.GetMessage. The arrays are written in place, so the caller must give arrays with room
 * for every row that can be read, up to ten.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class pwfgetlnglst : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: obtains the "GAM" store and the store named by the GXflowDataStore
      /// configuration key.
      /// </summary>
      public pwfgetlnglst( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         this.IsMain = true ;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// Nested constructor: takes the same two data stores from the shared context instead of
      /// creating a new one.
      /// </summary>
      public pwfgetlnglst( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The arrays are passed by ref and filled in place; any incoming count is ignored because
      /// executePrivate restarts it at zero.
      /// </summary>
      public void execute( ref string[] aP0_langId ,
                           ref string[] aP1_langDsc ,
                           ref short aP2_lcount )
      {
         this.AV9langId = aP0_langId;
         this.AV8langDsc = aP1_langDsc;
         this.AV10lcount = aP2_lcount;
         initialize();
         executePrivate();
         aP0_langId=this.AV9langId;
         aP1_langDsc=this.AV8langDsc;
         aP2_lcount=this.AV10lcount;
      }

      /// <summary>
      /// The aP2_lcount field is only the ref placeholder; the count read is returned directly.
      /// </summary>
      public short executeUdp( ref string[] aP0_langId ,
                               ref string[] aP1_langDsc )
      {
         this.execute(ref aP0_langId, ref aP1_langDsc, ref aP2_lcount);
         return AV10lcount ;
      }

      /// <summary>
      /// Queues the read on a new instance that holds references to the same arrays; the count
      /// copied back comes from this instance.
      /// </summary>
      public void executeSubmit( ref string[] aP0_langId ,
                                 ref string[] aP1_langDsc ,
                                 ref short aP2_lcount )
      {
         pwfgetlnglst objpwfgetlnglst;
         objpwfgetlnglst = new pwfgetlnglst();
         objpwfgetlnglst.AV9langId = aP0_langId;
         objpwfgetlnglst.AV8langDsc = aP1_langDsc;
         objpwfgetlnglst.AV10lcount = aP2_lcount;
         objpwfgetlnglst.context.SetSubmitInitialConfig(context);
         objpwfgetlnglst.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetlnglst);
         aP0_langId=this.AV9langId;
         aP1_langDsc=this.AV8langDsc;
         aP2_lcount=this.AV10lcount;
      }

      /// <summary>
      /// Worker-thread entry: logs the exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetlnglst)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         AV10lcount = 0;
         /* Using cursor P00JO2 */
         pr_default.execute(0);
         // Status 101 ends the loop; with an empty table the body never runs and the count stays
         // 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults overwrites slot 0 of these buffers for each row, so index 0 always holds
            // the current row.
            A237WFLngId = P00JO2_A237WFLngId[0];
            A238WFLngDsc = P00JO2_A238WFLngDsc[0];
            // The count is incremented before storing, so row n lands at index n-1; for example,
            // the third row raises the count to 3 and is stored at index 2.
            AV10lcount = (short)(AV10lcount+1);
            AV9langId[AV10lcount-1] = A237WFLngId;
            // The description is passed through GetMessage so the text can appear translated for
            // the current language.
            AV8langDsc[AV10lcount-1] = context.GetMessage( A238WFLngDsc, "");
            // After the tenth row the loop exits before readNext, so any further rows are never
            // fetched.
            if ( (AV10lcount==10) )
            {
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed after both the end-of-data exit and the ten-row exit.
         pr_default.close(0);
         cleanup();
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached in a static field after the first lookup and shared by every instance; defaults to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "WF" yields "WF."; an empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Only a main instance closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {

      }

      /// <summary>
      /// The buffer arrays must exist before the provider is built, because the provider receives
      /// them as cursor 0's result buffers in the order getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         scmdbuf = "";
         P00JO2_A237WFLngId = new string[] {""} ;
         P00JO2_A238WFLngDsc = new string[] {""} ;
         A237WFLngId = "";
         A238WFLngDsc = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetlnglst__default(),
            new Object[][] {
                new Object[] {
               P00JO2_A237WFLngId, P00JO2_A238WFLngDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10lcount ;
      private string[] AV9langId ;
      private string scmdbuf ;
      private string A237WFLngId ;
      private string[] AV8langDsc ;
      private string A238WFLngDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string[] aP0_langId ;
      private string[] aP1_langDsc ;
      private short aP2_lcount ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00JO2_A237WFLngId ;
      private string[] P00JO2_A238WFLngDsc ;
   }

   /// <summary>
   /// Describes the single cursor used by pwfgetlnglst and copies fetched columns into the
   /// provider's buffers.
   /// </summary>
   public class pwfgetlnglst__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built on first use, so every instance shares one cursor definition.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore)) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema)) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI)) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Makes the cursor run against the data store named in configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns a fresh ForEachCursor each call, all built on the shared definition.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built only while def is null; the query takes no parameters and lists languages by
      /// description.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JO2;
            prmP00JO2 = new Object[] {
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00JO2", "SELECT WFLngId, WFLngDsc FROM WFLanguage ORDER BY WFLngDsc  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JO2, 100,GxCacheFrequency.ALMOST_NEVER,false ,false )
            };
         }
      }

      /// <summary>
      /// Column 1 goes into buf[0] as a 3-character string and column 2 into buf[1] as a varchar,
      /// always into slot 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      /// <summary>
      /// The cursor has no parameters, so the call is passed straight to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
