/*
 * Resolves the edit or display type string for a dynamic-form element. The element's own display
 * value is used, and the domain's display value is read from the DFDom table only when that value
 * is blank and a domain id is given. Each entry point copies its inputs into fields, and
 * initialize builds a DataStoreProvider over dynformgetedittype__default, which supplies the SQL,
 * the parameter binding and the mapping of results into the P00IK2 buffer arrays. executePrivate
 * then runs the lookup, turns "grid" into "default" when a form is being created, and ends with
 * cleanup. Each class caches its configuration settings in static fields after the first read.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
namespace GXflow.Programs {
   public class dynformgetedittype : GXProcedure
   {
      public dynformgetedittype( )
      {
         // Standalone constructor: it creates its own context and loads the data stores, so IsMain
         // is true and cleanup will close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// dsDefault resolves through GXflowDataStore, which falls back to "Default" when the
			// configuration has no entry.
			dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public dynformgetedittype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get {
            // Null means the setting has not been read yet. After the first read, the static field
            // holds the configured value or the fallback, and later calls skip Config.
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Example: schema "wf" gives "wf.", so the table becomes wf.[DFDom]. An empty schema
            // gives no prefix.
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: inputs are stored before initialize runs, and initialize resets
      /// only working buffers, not these fields.
      /// </summary>
      public void execute( string aP0_DFElemDsp ,
                           int aP1_DFDomId ,
                           bool aP2_createForm ,
                           out string aP3_DynUITypes )
      {
         this.A27DFElemDsp = aP0_DFElemDsp;
         this.AV13DFDomId = aP1_DFDomId;
         this.AV8createForm = aP2_createForm;
         this.AV9DynUITypes = "" ;
         initialize();
         executePrivate();
         aP3_DynUITypes=this.AV9DynUITypes;
      }

      /// <summary>
      /// Same flow as execute, but the result is returned and also copied into the aP3_DynUITypes
      /// field.
      /// </summary>
      public string executeUdp( string aP0_DFElemDsp ,
                                int aP1_DFDomId ,
                                bool aP2_createForm )
      {
         this.A27DFElemDsp = aP0_DFElemDsp;
         this.AV13DFDomId = aP1_DFDomId;
         this.AV8createForm = aP2_createForm;
         this.AV9DynUITypes = "" ;
         initialize();
         executePrivate();
         aP3_DynUITypes=this.AV9DynUITypes;
         return AV9DynUITypes ;
      }

      /// <summary>
      /// Copies the inputs into a new instance whose context takes its submit configuration from
      /// this one. It queues that instance's executePrivate on the thread pool with the current
      /// culture and returns at once. The out parameter receives this instance's AV9DynUITypes.
      /// </summary>
      public void executeSubmit( string aP0_DFElemDsp ,
                                 int aP1_DFDomId ,
                                 bool aP2_createForm ,
                                 out string aP3_DynUITypes )
      {
         dynformgetedittype objdynformgetedittype;
         objdynformgetedittype = new dynformgetedittype();
         objdynformgetedittype.A27DFElemDsp = aP0_DFElemDsp;
         objdynformgetedittype.AV13DFDomId = aP1_DFDomId;
         objdynformgetedittype.AV8createForm = aP2_createForm;
         objdynformgetedittype.AV9DynUITypes = "" ;
         objdynformgetedittype.context.SetSubmitInitialConfig(context);
         objdynformgetedittype.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetedittype);
         aP3_DynUITypes=this.AV9DynUITypes;
      }

      /// <summary>
      /// Thread pool callback: it saves any exception to the event log under a fixed source label,
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetedittype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00IK2 */
         AV10temp = StringUtil.Trim( A27DFElemDsp);
         // The domain is queried only for a non-zero id combined with an empty trimmed element
         // display. Example: ("", 5, …) reads DFDom row 5, while (" combo ", 5, …) yields "combo"
         // with no query.
         if ( ( 0 != AV13DFDomId ) && String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV10temp))) )
         {
            // Cursor 0 is P00IK2 in the helper class, and the single parameter binds AV13DFDomId
            // to @AV13DFDomId.
            pr_default.execute(0, new Object[] {AV13DFDomId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Row values arrive in the one-element buffer arrays registered in initialize, at
               // index 0, as written by getResults.
               A8DFDomId = P00IK2_A8DFDomId[0];
               A13DFDomDsp = P00IK2_A13DFDomDsp[0];
               n13DFDomDsp = P00IK2_n13DFDomDsp[0];
               AV14DFDomDsp = A13DFDomDsp;
               // A null DFDomDsp is flagged in n13DFDomDsp, but the result still takes the trimmed
               // string value.
               AV10temp = StringUtil.Trim( A13DFDomDsp);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // If no row matches, AV10temp keeps the trimmed, empty element value, so the result is
            // empty.
            pr_default.close(0);
         }
         AV9DynUITypes = AV10temp;
         // When a form is being created, exactly "grid" becomes "default"; any other value,
         // including empty, passes through.
         if ( AV8createForm && ( StringUtil.StrCmp(AV9DynUITypes, "grid") == 0 ) )
         {
            AV9DynUITypes = "default";
         }
         // cleanup closes connections only for a standalone instance, then calls exitApplication.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it allocates the row buffers and the data store provider
      /// that the cursor reads into.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV10temp = "";
			scmdbuf = "";
         P00IK2_A8DFDomId = new int[1] ;
         P00IK2_A13DFDomDsp = new string[] {""} ;
         P00IK2_n13DFDomDsp = new bool[] {false} ;
         A13DFDomDsp = "";
         AV14DFDomDsp = "";
         // The order of the inner array (id, display, null flag) must match buf[0], buf[1] and
         // buf[2] in dynformgetedittype__default.getResults.
         pr_default = new DataStoreProvider(context, new dynformgetedittype__default(),
            new Object[][] {
                new Object[] {
               P00IK2_A8DFDomId, P00IK2_A13DFDomDsp, P00IK2_n13DFDomDsp
               }
            }
         );
         context.Gx_err = 0;
      }

		private string scmdbuf ;
      private int AV13DFDomId ;
      private int A8DFDomId ;
      private string A27DFElemDsp ;
      private bool AV8createForm ;
      private string AV9DynUITypes ;
      private string AV10temp ;
      private string A13DFDomDsp ;
      private string AV14DFDomDsp ;
      private bool n13DFDomDsp ;
      private IDataStoreProvider pr_default ;
      private int[] P00IK2_A8DFDomId ;
      private string[] P00IK2_A13DFDomDsp ;
      private bool[] P00IK2_n13DFDomDsp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP3_DynUITypes ;

      static dynformgetedittype( )
      {
         _GXflowDataStore = null; ;
         _GXflowDBSchema = null;
         _GXFlowDeclareRI = null;
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Defines the single cursor for the domain display lookup: target data store, SQL text,
   /// parameter binding and column mapping, used through the provider built in initialize.
   /// </summary>
   public class dynformgetedittype__default : DataStoreHelperBase, IDataStoreHelper
   {
		private static CursorDef[] def;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Sends the cursor to the configured GXflow data store, which is "Default" unless configured
      /// otherwise.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so the definitions are built once per process and the schema prefix in
		/// the SQL is fixed at first use.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP00IK2;
           prmP00IK2 = new Object[] {
           new Object[] {"@AV13DFDomId",SqlDbType.Int,6,0}
           };
           // Reads DFDomId and DFDomDsp for one domain id with the NOLOCK table hint, and prepends
           // the schema prefix to the table name.
           def= new CursorDef[] {
               new CursorDef("P00IK2", "SELECT [DFDomId], [DFDomDsp] FROM " + GXflowDBSchemaPrefix + "[DFDom] WITH (NOLOCK) WHERE [DFDomId] = @AV13DFDomId ORDER BY [DFDomId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00IK2,1, 0, false, true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
            switch ( cursor )
            {
                  // Column 1 is the id and column 2 the display, read as up to 20 characters;
                  // buf[2] records whether column 2 was null.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 20);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                     // Binds the domain id as the only parameter; parms[0] must be an int or the
                     // cast throws.
                     stmt.SetParameter(1, (int)parms[0]);
                     return;
            }
		}

      static dynformgetedittype__default( )
      {
         _GXflowDataStore = null; ;
         _GXflowDBSchema = null;
         _GXFlowDeclareRI = null;
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
