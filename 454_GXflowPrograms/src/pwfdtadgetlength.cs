/*
 * Takes an application-state string of the form "<instance id>@<attribute name>" and returns the
 * declared length of that attribute in the process the instance belongs to. The result is 0 when
 * the string has no "@" or no matching attribute row exists. execute stores the input, calls
 * initialize to bind one-row result buffers to the two cursors of pwfdtadgetlength__default, then
 * runs ExecutePrivate. ExecutePrivate reads the instance's process id through cursor 0 and passes
 * it, with the name, to cursor 1, whose length column becomes the result. cleanup then closes the
 * cursors, and closes the connections only when the object built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfdtadgetlength : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: it creates and owns a new context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public pwfdtadgetlength( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public pwfdtadgetlength( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The result is set to 0 before any lookup, so the early return in ExecutePrivate reports 0.
      /// </summary>
      public void execute( string aP0_appState ,
                           out short aP1_length )
      {
         this.AV9appState = aP0_appState;
         this.AV15length = 0 ;
         initialize();
         ExecutePrivate();
         aP1_length=this.AV15length;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP1_length field, and AV15length, which
      /// holds the same value, is returned.
      /// </summary>
      public short executeUdp( string aP0_appState )
      {
         execute(aP0_appState, out aP1_length);
         return AV15length ;
      }

      /// <summary>
      /// Takes the same input and gives the same output as execute, but runs through SubmitImpl
      /// from the base class instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_appState ,
                                 out short aP1_length )
      {
         this.AV9appState = aP0_appState;
         this.AV15length = 0 ;
         SubmitImpl();
         aP1_length=this.AV15length;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch is 1-based and yields 0 when "@" is absent; for "123@Amount" it gives 4.
         AV10pos = (short)(StringUtil.StringSearch( AV9appState, "@", 1));
         // With no separator there is nothing to parse, so cleanup runs and the method returns
         // with the length still 0.
         if ( ! ( AV10pos > 0 ) )
         {
            cleanup();
            if (true) return;
         }
         // This gives the length of the id part: 4 - 1 = 3, so Substring(…, 1, 3) takes "123",
         // which Val turns into 123 before it is rounded and converted to long.
         AV10pos = (short)(AV10pos-1);
         AV13WFInsPrcId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV9appState, 1, AV10pos), "."), 18, MidpointRounding.ToEven));
         // This steps past the "@" to the first name character: 3 + 2 = 5, so the name is up to 50
         // characters from position 5, "Amount" in the example.
         AV10pos = (short)(AV10pos+2);
         AV11name = StringUtil.Substring( AV9appState, AV10pos, 50);
         /* Using cursor P00132 */
         pr_default.execute(0, new Object[] {AV13WFInsPrcId});
         // Cursor 0 selects the instance row by id. The loop keeps only the process id of the
         // first row and ends at once on status 101, which it treats as no row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00132_A242WFInsPrcId[0];
            A243WFPrcId = P00132_A243WFPrcId[0];
            AV16WFPrcId = A243WFPrcId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Found flag for the attribute lookup: it becomes 1 only when cursor 1 returns a row.
         AV18GXLvl21 = 0;
         /* Using cursor P00133 */
         pr_default.execute(1, new Object[] {AV16WFPrcId, AV11name});
         // Cursor 1 matches both process id and attribute name; the int WFAttLen of the first
         // matching row is narrowed to short as the result.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A287WFAttId = P00133_A287WFAttId[0];
            A243WFPrcId = P00133_A243WFPrcId[0];
            A288WFAttLen = P00133_A288WFAttLen[0];
            AV18GXLvl21 = 1;
            AV15length = (short)(A288WFAttLen);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // When no attribute row was found, the result is set to 0 explicitly.
         if ( AV18GXLvl21 == 0 )
         {
            AV15length = 0;
         }
         cleanup();
      }

      /// <summary>
      /// ExecutePrivate calls this on both the early and the normal exit; it closes the connections
      /// only when this object owns the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates single-element arrays that the provider fills for each fetched row. The buffer
      /// order for each cursor must match the column order written in getResults: instance id then
      /// process id for cursor 0; attribute id, process id and length for cursor 1.
      /// </summary>
      public override void initialize( )
      {
         AV11name = "";
         P00132_A242WFInsPrcId = new long[1] ;
         P00132_A243WFPrcId = new int[1] ;
         A287WFAttId = "";
         P00133_A287WFAttId = new string[] {""} ;
         P00133_A243WFPrcId = new int[1] ;
         P00133_A288WFAttLen = new int[1] ;
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfdtadgetlength__default(),
            new Object[][] {
                new Object[] {
               P00132_A242WFInsPrcId, P00132_A243WFPrcId
               }
               , new Object[] {
               P00133_A287WFAttId, P00133_A243WFPrcId, P00133_A288WFAttLen
               }
            }
         );
      }

      private short AV15length ;
      private short AV10pos ;
      private short AV18GXLvl21 ;
      private int A243WFPrcId ;
      private int AV16WFPrcId ;
      private int A288WFAttLen ;
      private long AV13WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV9appState ;
      private string AV11name ;
      private string A287WFAttId ;
      /// <summary>
      /// The data store name is read once from the GXflowDataStore setting, with "Default" when the
      /// setting is absent. The value is cached in a static field shared by all instances.
      /// </summary>
      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      /// <summary>
      /// Schema qualifier for table names: a schema "wf" gives "wf.", and an empty schema gives "",
      /// leaving table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00132_A242WFInsPrcId ;
      private int[] P00132_A243WFPrcId ;
      private string[] P00133_A287WFAttId ;
      private int[] P00133_A243WFPrcId ;
      private int[] P00133_A288WFAttLen ;
      private short aP1_length ;
   }

   /// <summary>
   /// Holds the SQL of the procedure's two lookups and copies their columns into the buffers bound
   /// in initialize.
   /// </summary>
   public class pwfdtadgetlength__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// The array positions are the indexes passed to pr_default.execute: 0 reads the instance,
      /// and 1 reads the attribute.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built once into the static def, so the schema prefix read at that
         // moment applies to all later calls.
         if ( def == null ) {
            Object[] prmP00132;
            prmP00132 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV13WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0)
            } ;
            Object[] prmP00133;
            prmP00133 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV16WFPrcId",GeneXus.Data.GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV11name",GeneXus.Data.GXType.NChar,50,0)
            } ;
            // The instance id is bound as a 10-digit decimal and the name as a fixed 50-character
            // string, in the order the ParDef lists give.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00132", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV13WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00132,1, GxCacheFrequency.OFF ,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00133", "SELECT [WFAttId], [WFPrcId], [WFAttLen] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV16WFPrcId and [WFAttId] = @AV11name ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00133,1, GxCacheFrequency.HARDLY_EVER ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns are read by 1-based position into element 0 of each buffer, and the attribute
         // id is capped at 50 characters.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms); return ;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
