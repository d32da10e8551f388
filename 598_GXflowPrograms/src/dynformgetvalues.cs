/*
 * Builds the list of valid id/value pairs for a dynamic-form element tied to a domain. Without a
 * load program name, it reads the domain's static values from DFDomStaVals in their stored order.
 * With a name, it loads that program through ClassLoader and lets it fill the collection; if the
 * class can't be loaded, it sets a redirect location instead. In multiselect display mode, each
 * item's id is the description or value rather than the code. dynformgetvalues__default supplies
 * the cursor SQL, parameter and column mapping used through the DataStoreProvider built in
 * initialize.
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
   public class dynformgetvalues : GXProcedure
   {
      public dynformgetvalues( )
      {
         // Standalone constructor that owns its context and data stores, so cleanup closes
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain set to false keeps the caller's connections open.
      /// </summary>
      public dynformgetvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get {
            // Reads the setting from configuration once and caches it statically, with "Default"
            // as the fallback.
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
            // Example: schema "wf" gives "wf.", so the table becomes wf.[DFDomStaVals]; an empty
            // schema gives no prefix.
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

      public void execute( bool aP0_createForm ,
                           int aP1_DFDomId ,
                           string aP2_DynFormDomainDisplay ,
                           string aP3_DynFormElementDisplay ,
                           string aP4_DynFormElementLoadPrgName ,
                           out GXBaseCollection<SdtDynProperty> aP5_ValidValues )
      {
         this.AV8createForm = aP0_createForm;
         this.A8DFDomId = aP1_DFDomId;
         this.AV15DynFormDomainDisplay = aP2_DynFormDomainDisplay;
         this.AV10DynFormElementDisplay = aP3_DynFormElementDisplay;
         this.AV11DynFormElementLoadPrgName = aP4_DynFormElementLoadPrgName;
         // A fresh, empty collection is made for every call; executePrivate then adds to it or
         // replaces it.
         this.AV12ValidValues = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         initialize();
         executePrivate();
         aP5_ValidValues=this.AV12ValidValues;
      }

      public GXBaseCollection<SdtDynProperty> executeUdp( bool aP0_createForm ,
                                                          int aP1_DFDomId ,
                                                          string aP2_DynFormDomainDisplay ,
                                                          string aP3_DynFormElementDisplay ,
                                                          string aP4_DynFormElementLoadPrgName )
      {
         this.AV8createForm = aP0_createForm;
         this.A8DFDomId = aP1_DFDomId;
         this.AV15DynFormDomainDisplay = aP2_DynFormDomainDisplay;
         this.AV10DynFormElementDisplay = aP3_DynFormElementDisplay;
         this.AV11DynFormElementLoadPrgName = aP4_DynFormElementLoadPrgName;
         this.AV12ValidValues = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         initialize();
         executePrivate();
         aP5_ValidValues=this.AV12ValidValues;
         // Returns the collection, which may be the one created above or one handed back by a load
         // program.
         return AV12ValidValues ;
      }

      /// <summary>
      /// Copies the inputs into a new instance, creates its collection and queues its
      /// executePrivate on the thread pool. The out parameter receives this instance's
      /// AV12ValidValues when the method returns.
      /// </summary>
      public void executeSubmit( bool aP0_createForm ,
                                 int aP1_DFDomId ,
                                 string aP2_DynFormDomainDisplay ,
                                 string aP3_DynFormElementDisplay ,
                                 string aP4_DynFormElementLoadPrgName ,
                                 out GXBaseCollection<SdtDynProperty> aP5_ValidValues )
      {
         dynformgetvalues objdynformgetvalues;
         objdynformgetvalues = new dynformgetvalues();
         objdynformgetvalues.AV8createForm = aP0_createForm;
         objdynformgetvalues.A8DFDomId = aP1_DFDomId;
         objdynformgetvalues.AV15DynFormDomainDisplay = aP2_DynFormDomainDisplay;
         objdynformgetvalues.AV10DynFormElementDisplay = aP3_DynFormElementDisplay;
         objdynformgetvalues.AV11DynFormElementLoadPrgName = aP4_DynFormElementLoadPrgName;
         objdynformgetvalues.AV12ValidValues = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm") ;
         objdynformgetvalues.context.SetSubmitInitialConfig(context);
         objdynformgetvalues.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetvalues);
         aP5_ValidValues=this.AV12ValidValues;
      }

      /// <summary>
      /// Saves any exception from the background run to the event log under a fixed source label,
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dynformgetvalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00IZ2 */
         AV14ElementDisplay = AV10DynFormElementDisplay;
         // A blank element display falls back to the domain display. Example: element "" with
         // domain "multiselect" gives "multiselect", while element "combo" keeps "combo".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ElementDisplay)) )
         {
            AV14ElementDisplay = AV15DynFormDomainDisplay;
         }
         // Static values are read only when the load program name is blank after a right trim.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11DynFormElementLoadPrgName)) )
         {
            // Binds A8DFDomId to @DFDomId; rows arrive ordered by DFDomStaValOptOrd, and every
            // matching row becomes an item.
            pr_default.execute(0, new Object[] {A8DFDomId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A10DFDomStaValOptDsc = P00IZ2_A10DFDomStaValOptDsc[0];
               A9DFDomStaValOptCod = P00IZ2_A9DFDomStaValOptCod[0];
               A11DFDomStaValOptOrd = P00IZ2_A11DFDomStaValOptOrd[0];
               // A new object is created for each row so that each added item is a separate
               // instance.
               AV13Value = new SdtDynProperty(context);
               // Multiselect uses the trimmed description as the id; other displays use the
               // trimmed code. Example: code "A" with description "Active" gives id "Active" for
               // multiselect and "A" otherwise, and the value is "Active" in both cases.
               if ( StringUtil.StrCmp(AV14ElementDisplay, "multiselect") == 0 )
               {
                  AV13Value.gxTpr_Id = StringUtil.Trim( A10DFDomStaValOptDsc);
               }
               else
               {
                  AV13Value.gxTpr_Id = StringUtil.Trim( A9DFDomStaValOptCod);
               }
               AV13Value.gxTpr_Value = StringUtil.Trim( A10DFDomStaValOptDsc);
               AV12ValidValues.Add(AV13Value, 0);
               // Advances the cursor; the loop ends when the status is 101.
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // The program name is trimmed and lower-cased, then passed as both the first and third
            // name argument to ClassLoader.WebExecute in the GXflow.Programs namespace.
            AV9DomiCargaPrgNom = StringUtil.Trim( StringUtil.Lower( AV11DynFormElementLoadPrgName));
            try
            {
               // The loaded program's execute method receives the domain id and the current
               // collection through args.
               args = new Object[] {A8DFDomId, AV12ValidValues} ;
               ClassLoader.WebExecute(AV9DomiCargaPrgNom, "GXflow.Programs", AV9DomiCargaPrgNom.ToLower().Trim(), new Object[] {context}, "execute", args);
               // Values are copied back only when args still holds two entries, which lets the
               // program replace the collection.
               if ( ( args != null ) && ( args.Length == 2 ) )
               {
                  A8DFDomId = (int)(args[0]) ;
                  AV12ValidValues = (GXBaseCollection<SdtDynProperty>)(args[1]) ;
               }
            }
            catch ( GxClassLoaderException )
            {
               // If the class can't be loaded, the name is treated as a page. A name that doesn't
               // end in ".aspx" gets ".aspx?" plus the URL-encoded domain id, and any other name
               // gets "?" instead. Example: "loadvals" with id 7 gives "loadvals.aspx?7". The
               // collection stays as created.
               if ( ( AV9DomiCargaPrgNom.Trim().Length < 6 ) || ( AV9DomiCargaPrgNom.Substring(AV9DomiCargaPrgNom.Trim().Length - 5, 5) != ".aspx" ) )
               {
                  context.wjLoc = AV9DomiCargaPrgNom + ".aspx?" + GXUtil.UrlEncode( "" + A8DFDomId);
               }
               else
               {
                  context.wjLoc = AV9DomiCargaPrgNom + "?" + GXUtil.UrlEncode( "" + A8DFDomId);
               }
            }
            // Items from a load program get the multiselect treatment afterwards: each id is
            // overwritten with its value.
            if ( StringUtil.StrCmp(AV14ElementDisplay, "multiselect") == 0 )
            {
               AV19GXV1 = 1;
               // Items are walked from index 1 up to Count.
               while ( AV19GXV1 <= AV12ValidValues.Count )
               {
                  AV13Value = ((SdtDynProperty)AV12ValidValues.Item(AV19GXV1));
                  AV13Value.gxTpr_Id = AV13Value.gxTpr_Value;
                  AV19GXV1 = (int)(AV19GXV1+1);
               }
            }
         }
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
      /// Must run before executePrivate: it allocates the row buffers and the provider that reads
      /// into them.
      /// </summary>
      public override void initialize( )
      {
         AV14ElementDisplay = "";
         scmdbuf = "";
         P00IZ2_A8DFDomId = new int[1] ;
         P00IZ2_A10DFDomStaValOptDsc = new string[] {""} ;
         P00IZ2_A9DFDomStaValOptCod = new string[] {""} ;
         P00IZ2_A11DFDomStaValOptOrd = new int[1] ;
         A10DFDomStaValOptDsc = "";
         A9DFDomStaValOptCod = "";
         AV13Value = new SdtDynProperty(context);
         AV9DomiCargaPrgNom = "";
         // The four buffers (id, description, code, order) line up with buf[0] to buf[3] in
         // dynformgetvalues__default.getResults.
         pr_default = new DataStoreProvider(context, new dynformgetvalues__default(),
            new Object[][] {
                new Object[] {
               P00IZ2_A8DFDomId, P00IZ2_A10DFDomStaValOptDsc, P00IZ2_A9DFDomStaValOptCod, P00IZ2_A11DFDomStaValOptOrd
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A10DFDomStaValOptDsc ;
      private string A9DFDomStaValOptCod ;
      private int A8DFDomId ;
      private int A11DFDomStaValOptOrd ;
      private int AV19GXV1 ;
      private string AV15DynFormDomainDisplay ;
      private string AV10DynFormElementDisplay ;
      private string AV14ElementDisplay ;
      private bool AV8createForm ;
      private string AV11DynFormElementLoadPrgName ;
      private string AV9DomiCargaPrgNom ;
      private IDataStoreProvider pr_default ;
      private int[] P00IZ2_A8DFDomId ;
      private string[] P00IZ2_A10DFDomStaValOptDsc ;
      private string[] P00IZ2_A9DFDomStaValOptCod ;
      private int[] P00IZ2_A11DFDomStaValOptOrd ;
      private Object[] args ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtDynProperty> aP5_ValidValues ;
      private GXBaseCollection<SdtDynProperty> AV12ValidValues ;
      private SdtDynProperty AV13Value ;

      static dynformgetvalues( )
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
   /// Defines the single cursor over the domain's static values, with target data store, SQL,
   /// parameter and column mapping, used through the provider built in initialize.
   /// </summary>
   public class dynformgetvalues__default : DataStoreHelperBase, IDataStoreHelper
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

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once per process and the schema prefix
			// in the SQL is fixed at first use.
			if ( def == null )
			{
			   Object[] prmP00IZ2;
           prmP00IZ2 = new Object[] {
           new Object[] {"@DFDomId",SqlDbType.Int,6,0}
           };
           // Selects every static value row for one domain with the NOLOCK table hint, ordered by
           // domain id and then by the order column.
           def= new CursorDef[] {
               new CursorDef("P00IZ2", "SELECT [DFDomId], [DFDomStaValOptDsc], [DFDomStaValOptCod], [DFDomStaValOptOrd] FROM " + GXflowDBSchemaPrefix + "[DFDomStaVals] WITH (NOLOCK) WHERE [DFDomId] = @DFDomId ORDER BY [DFDomId], [DFDomStaValOptOrd] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00IZ2,100, 0, false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
            switch ( cursor )
            {
                  // Column 2 is the description and column 3 the code, each read as up to 200
                  // characters; column 4 is the order number.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 200);
                     ((string[]) buf[2])[0] = rslt.getString(3, 200);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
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

      static dynformgetvalues__default( )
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
