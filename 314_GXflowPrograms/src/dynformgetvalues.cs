/*
 * Builds the list of valid values for a dynamic-form element as SdtDynProperty items, each with an
 * Id and a display Value. When no load program name is given, the values come from the static
 * option rows of domain DFDomId, read in their stored order. Otherwise, a program named by the
 * caller is loaded and run at run time to fill the collection, and the page URL is used as a
 * fallback if no class loads. The display mode, taken from the element or else its domain, decides
 * whether Id holds the code or the description. Each entry point stores its arguments, runs
 * initialize and then executePrivate, which ends in cleanup; dynformgetvalues__default supplies
 * the SQL and row mapping.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class dynformgetvalues : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public dynformgetvalues( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections to the caller.
      /// </summary>
      public dynformgetvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Starts from an empty DynProperty collection. The static branch appends to it, while a
      /// loaded program may hand back a different collection through args, and that one is
      /// returned.
      /// </summary>
      public void execute( bool aP0_createForm ,
                           int aP1_DFDomId ,
                           string aP2_DynFormDomainDisplay ,
                           string aP3_DynFormElementDisplay ,
                           string aP4_DynFormElementLoadPrgName ,
                           out GeneXus.Utils.IGxCollection aP5_ValidValues )
      {
         this.AV8createForm = aP0_createForm;
         this.A8DFDomId = aP1_DFDomId;
         this.AV15DynFormDomainDisplay = aP2_DynFormDomainDisplay;
         this.AV10DynFormElementDisplay = aP3_DynFormElementDisplay;
         this.AV11DynFormElementLoadPrgName = aP4_DynFormElementLoadPrgName;
         this.AV12ValidValues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP5_ValidValues=this.AV12ValidValues;
      }

      /// <summary>
      /// Same sequence as execute, with the collection returned as the method result.
      /// </summary>
      public IGxCollection executeUdp( bool aP0_createForm ,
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
         this.AV12ValidValues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         initialize();
         executePrivate();
         aP5_ValidValues=this.AV12ValidValues;
         return AV12ValidValues ;
      }

      /// <summary>
      /// Queues executePrivate on the thread pool for a new instance with its own context seeded by
      /// SetSubmitInitialConfig, and returns without waiting.
      /// </summary>
      public void executeSubmit( bool aP0_createForm ,
                                 int aP1_DFDomId ,
                                 string aP2_DynFormDomainDisplay ,
                                 string aP3_DynFormElementDisplay ,
                                 string aP4_DynFormElementLoadPrgName ,
                                 out GeneXus.Utils.IGxCollection aP5_ValidValues )
      {
         dynformgetvalues objdynformgetvalues;
         objdynformgetvalues = new dynformgetvalues();
         objdynformgetvalues.AV8createForm = aP0_createForm;
         objdynformgetvalues.A8DFDomId = aP1_DFDomId;
         objdynformgetvalues.AV15DynFormDomainDisplay = aP2_DynFormDomainDisplay;
         objdynformgetvalues.AV10DynFormElementDisplay = aP3_DynFormElementDisplay;
         objdynformgetvalues.AV11DynFormElementLoadPrgName = aP4_DynFormElementLoadPrgName;
         objdynformgetvalues.AV12ValidValues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
         objdynformgetvalues.context.SetSubmitInitialConfig(context);
         objdynformgetvalues.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objdynformgetvalues);
         aP5_ValidValues=this.AV12ValidValues;
      }

      /// <summary>
      /// Thread pool callback: logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformgetvalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {

         // A blank element display, after trimming trailing spaces, falls back to the domain's
         // display, so an element inherits for example "multiselect" from its domain.
         AV14ElementDisplay = AV10DynFormElementDisplay;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ElementDisplay)) )
         {
            AV14ElementDisplay = AV15DynFormDomainDisplay;
         }
         // An empty load program name selects the static option table; any other name is treated
         // as a program to run.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11DynFormElementLoadPrgName)) )
         {
            /* Using cursor P00IZ2 */
            pr_default.execute(0, new Object[] {A8DFDomId});
            // Reads rows until getStatus reports 101, the stop value this loop tests.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A10DFDomStaValOptDsc = P00IZ2_A10DFDomStaValOptDsc[0];
               A9DFDomStaValOptCod = P00IZ2_A9DFDomStaValOptCod[0];
               A11DFDomStaValOptOrd = P00IZ2_A11DFDomStaValOptOrd[0];
               AV13Value = new SdtDynProperty(context);
               // Under multiselect, Id is the trimmed description, the same as Value; otherwise it
               // is the trimmed option code. Example: code " 01 " and description "Red" give Id
               // "01", or Id "Red" under multiselect.
               if ( StringUtil.StrCmp(AV14ElementDisplay, "multiselect") == 0 )
               {
                  AV13Value.gxTpr_Id = StringUtil.Trim( A10DFDomStaValOptDsc);
               }
               else
               {
                  AV13Value.gxTpr_Id = StringUtil.Trim( A9DFDomStaValOptCod);
               }
               AV13Value.gxTpr_Value = StringUtil.Trim( A10DFDomStaValOptDsc);
               // Collection order follows DFDomStaValOptOrd from the query.
               AV12ValidValues.Add(AV13Value, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // The name is lowercased and trimmed before use. For example " LoadColors " runs class
            // GXflow.Programs.loadcolors through its execute method, with this context passed to
            // the constructor.
            AV9DomiCargaPrgNom = StringUtil.Trim( StringUtil.Lower( AV11DynFormElementLoadPrgName));
            try
            {
               // args carries the domain id and the collection. The loaded program's execute
               // receives them, and the values left in the array are read back below.
               args = new Object[] {A8DFDomId, AV12ValidValues} ;
               ClassLoader.WebExecute(AV9DomiCargaPrgNom, "GXflow.Programs." + AV9DomiCargaPrgNom.ToLower().Trim(), new Object[] {context}, "execute", args);
               // Reading back only when two elements remain picks up a collection the loaded
               // program replaced rather than filled.
               if ( ( args != null ) && ( args.Length == 2 ) )
               {
                  A8DFDomId = (int)(args[0]) ;
                  AV12ValidValues = (IGxCollection)(args[1]) ;
               }
            }
            catch ( GxClassLoaderException )
            {
               // If no class can be loaded, the name is treated as a page and wjLoc is set to a
               // URL carrying the domain id. ".aspx" is appended unless the name already ends with
               // it, and names under six characters always get it. With id 5, "loadcolors" and
               // "loadcolors.aspx" both give "loadcolors.aspx?5".
               if ( AV9DomiCargaPrgNom.Trim().Length < 6 || AV9DomiCargaPrgNom.Substring( AV9DomiCargaPrgNom.Trim().Length - 5, 5) != ".aspx" )
               {
                  context.wjLoc = AV9DomiCargaPrgNom + ".aspx?" + GXUtil.UrlEncode("" + A8DFDomId);
               }
               else
               {
                  context.wjLoc = AV9DomiCargaPrgNom + "?" + GXUtil.UrlEncode("" + A8DFDomId);
               }
            }
            // For multiselect, Id is overwritten with Value on every item, matching what the
            // static branch produces. The collection is indexed from 1 up to Count; in the
            // fallback case it is the initial collection.
            if ( StringUtil.StrCmp(AV14ElementDisplay, "multiselect") == 0 )
            {
               AV19GXV1 = 1;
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

      /// <summary>
      /// Connections are closed only when this instance owns the context; exitApplication ends the
      /// procedure.
      /// </summary>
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
      /// Each P00IZ2 array holds one slot that getResults overwrites per row. Their order in the
      /// provider's list must match buf indexes 0 to 3 in getResults.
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
         pr_default = new DataStoreProvider(context, new GXflow.Programs.dynformgetvalues__default(),
            new Object[][] {
                new Object[] {
               P00IZ2_A8DFDomId, P00IZ2_A10DFDomStaValOptDsc, P00IZ2_A9DFDomStaValOptCod, P00IZ2_A11DFDomStaValOptOrd
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from configuration on first use and cached in a static field for all instances,
      /// defaulting to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With schema WF the query reads WF.DFDomStaVals; with no schema the table name is
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty ;
         }
      }

      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private int A8DFDomId ;
      private int A11DFDomStaValOptOrd ;
      private int AV19GXV1 ;
      private string AV15DynFormDomainDisplay ;
      private string AV10DynFormElementDisplay ;
      private string AV14ElementDisplay ;
      private string scmdbuf ;
      private string A10DFDomStaValOptDsc ;
      private string A9DFDomStaValOptCod ;
      private bool AV8createForm ;
      private string AV11DynFormElementLoadPrgName ;
      private string AV9DomiCargaPrgNom ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P00IZ2_A8DFDomId ;
      private string[] P00IZ2_A10DFDomStaValOptDsc ;
      private string[] P00IZ2_A9DFDomStaValOptCod ;
      private int[] P00IZ2_A11DFDomStaValOptOrd ;
      private Object[] args ;
      private GeneXus.Utils.IGxCollection aP5_ValidValues ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      private GeneXus.Utils.IGxCollection AV12ValidValues ;
      private SdtDynProperty AV13Value ;
   }

   /// <summary>
   /// Holds the cursor definition, parameter binding and row mapping for P00IZ2, used by the
   /// provider built in initialize.
   /// </summary>
   public class dynformgetvalues__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore="Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema="";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty ;
         }
      }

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
      /// Built once into the static def array, so the schema prefix is fixed at the first call. One
      /// DB2 integer placeholder takes DFDomId, and rows come sorted by DFDomStaValOptOrd within
      /// the domain.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IZ2;
            prmP00IZ2 = new Object[] {
            new Object[] {"DFDomId",IBM.Data.DB2.DB2Type.Integer,6,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00IZ2", "SELECT DFDomId, DFDomStaValOptDsc, DFDomStaValOptCod, DFDomStaValOptOrd FROM " + GXflowDBSchemaPrefix + "DFDomStaVals WHERE DFDomId = ? ORDER BY DFDomId, DFDomStaValOptOrd  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IZ2 ,100,0,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row in select-column order: id, description, code, order; both strings
      /// are read with a length of 200.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
      }
   }

   /// <summary>
   /// Binds parms[0], the domain id given to pr_default.execute, to the single placeholder.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               return;
   }
}

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
}

}
