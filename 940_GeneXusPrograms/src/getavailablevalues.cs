/*
 * Fetches the distinct values one attribute takes in a query data store, for a given metadata id.
 * Each entry point copies its arguments into fields, calls initialize to build empty working
 * objects, then runs executePrivate. That method loads the design and working models, builds a
 * one-element query on the attribute with duplicates removed, adds the caller's parameters, an
 * optional filter and, if asked, the restrictions, and turns the query into SQL. The SQL runs
 * against the data store that the SQL builder names, and the first column of every returned row is
 * appended to the value list. A failure while gathering restrictions or building SQL comes back as
 * error items, and the value list stays empty.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getavailablevalues : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a fresh context and loads its data stores, and IsMain is
      /// set so that cleanup closes that context's connections.
      /// </summary>
      public getavailablevalues( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public getavailablevalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call; both output collections are created here before the run, so callers
      /// never get null even when nothing is found.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_AttName ,
                           IGxCollection aP2_Parameters ,
                           string aP3_FilterStructure ,
                           bool aP4_ApplyRestrictions ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out IGxCollection aP6_Values )
      {
         this.AV55MetaId = aP0_MetaId;
         this.AV15AttName = aP1_AttName;
         this.AV58Parameters = aP2_Parameters;
         this.AV53FilterStructure = aP3_FilterStructure;
         this.AV57ApplyRestrictions = aP4_ApplyRestrictions;
         this.AV54GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8Values = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV54GXqueryErrors;
         aP6_Values=this.AV8Values;
      }

      /// <summary>
      /// Same run as execute, but the value list is also the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_AttName ,
                                       IGxCollection aP2_Parameters ,
                                       string aP3_FilterStructure ,
                                       bool aP4_ApplyRestrictions ,
                                       out IGxCollection aP5_GXqueryErrors )
      {
         this.AV55MetaId = aP0_MetaId;
         this.AV15AttName = aP1_AttName;
         this.AV58Parameters = aP2_Parameters;
         this.AV53FilterStructure = aP3_FilterStructure;
         this.AV57ApplyRestrictions = aP4_ApplyRestrictions;
         this.AV54GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8Values = new GxSimpleCollection() ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV54GXqueryErrors;
         aP6_Values=this.AV8Values;
         return AV8Values ;
      }

      /// <summary>
      /// Runs the query on a new instance with its own context, seeded from this one, on a
      /// thread-pool thread, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_AttName ,
                                 IGxCollection aP2_Parameters ,
                                 string aP3_FilterStructure ,
                                 bool aP4_ApplyRestrictions ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out IGxCollection aP6_Values )
      {
         getavailablevalues objgetavailablevalues;
         objgetavailablevalues = new getavailablevalues();
         objgetavailablevalues.AV55MetaId = aP0_MetaId;
         objgetavailablevalues.AV15AttName = aP1_AttName;
         objgetavailablevalues.AV58Parameters = aP2_Parameters;
         objgetavailablevalues.AV53FilterStructure = aP3_FilterStructure;
         objgetavailablevalues.AV57ApplyRestrictions = aP4_ApplyRestrictions;
         objgetavailablevalues.AV54GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetavailablevalues.AV8Values = new GxSimpleCollection() ;
         objgetavailablevalues.context.SetSubmitInitialConfig(context);
         objgetavailablevalues.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch, objgetavailablevalues);
         aP5_GXqueryErrors=this.AV54GXqueryErrors;
         aP6_Values=this.AV8Values;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; it logs any exception to the event log and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getavailablevalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Reads the fields set by the entry points and needs initialize to have run first, since
      /// every object used here is created there.
      /// </summary>
      private void executePrivate( )
      {
         GXt_SdtGxContext1 = GxContext;
         new GeneXus.Programs.getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV27DesignModel;
         new GeneXus.Programs.getdesignmodel(context ).execute( AV55MetaId, GxContext, out  GXt_SdtGxKBModel2) ;
         AV27DesignModel = GXt_SdtGxKBModel2;
         GXt_SdtGxKBModel2 = AV37WorkingModel;
         new GeneXus.Programs.getworkingmodel(context ).execute( AV55MetaId, GxContext, out  GXt_SdtGxKBModel2) ;
         AV37WorkingModel = GXt_SdtGxKBModel2;
         // The query object comes from a design-model item created from a fixed identifier.
         GxQueryObject = GxQueryObject.fromgxkbobject(AV27DesignModel.create( "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", ""));
         // Removing duplicates makes the result a list of distinct values of the attribute.
         GxQueryObject.gxTpr_Structure.gxTpr_Removeduplicates = true;
         GxQueryElement = GxQueryObject.gxTpr_Structure.newqueryelement();
         // The query's only element is the attribute itself, so each result row has one column.
         GxQueryElement.gxTpr_Structure = AV15AttName;
         new GeneXus.Programs.loadqueryparameters(context ).execute(  AV55MetaId,  GxQueryObject,  AV58Parameters) ;
         // An empty filter string adds no filter item at all.
         if ( StringUtil.StrCmp(AV53FilterStructure, "") != 0 )
         {
            GxQueryFilterStructureItem = GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.newqueryfilter();
            GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure = AV53FilterStructure;
         }
         if ( AV57ApplyRestrictions )
         {
            GXt_objcol_SdtGeneralRestriction3 = AV56AllRestrictions;
            // This call replaces the error collection with its own output, so restriction errors
            // decide whether the query runs at all.
            new GeneXus.Programs.getallrestrictions(context ).execute( AV55MetaId, GxQueryObject, out  AV54GXqueryErrors, out  GXt_objcol_SdtGeneralRestriction3) ;
            AV56AllRestrictions = GXt_objcol_SdtGeneralRestriction3;
         }
         // Without restrictions the error collection is still the empty one made by the entry
         // point, so this test passes.
         if ( AV54GXqueryErrors.Count == 0 )
         {
            if ( AV57ApplyRestrictions )
            {
               new GeneXus.Programs.loadallrestrictions(context ).execute( AV55MetaId, AV56AllRestrictions, ref  GxQueryObject) ;
            }
            GxQuerySQLSentencePart = GxQueryObject.gxTpr_Sqlsentence;
            GXt_int4 = AV32DataStoreId;
            // The cache-free SQL build returns the SQL text, the data store category id, an error
            // text and a formatted copy of the SQL, which is not used later.
            GxQuerySQLSentencePart.calculatesqlsentenceignorequerycache(out  AV18SQLSentence, out  GXt_int4, out  AV33ErrorStr, out  AV34FormattedSQLSentence) ;
            // Convert.ToInt16 throws OverflowException if the id is outside the short range.
            AV32DataStoreId = Convert.ToInt16(GXt_int4);
            if ( StringUtil.StrCmp(AV33ErrorStr, "") == 0 )
            {
               // Collection indexes here run from 1 to Count.
               AV63GXV2 = 1;
               AV62GXV1 = AV37WorkingModel.getdatastores();
               while ( AV63GXV2 <= AV62GXV1.Count )
               {
                  AV35DataStore = ((SdtGx_DataStore)AV62GXV1.Item(AV63GXV2));
                  // Takes the first data store whose category matches the id from the SQL builder.
                  // If none matches, AV35DataStore keeps the last store checked, or the empty
                  // instance from initialize when the list is empty.
                  if ( AV35DataStore.gxTpr_Categoryid == AV32DataStoreId )
                  {
                     if (true) break;
                  }
                  AV63GXV2 = (int)(AV63GXV2+1);
               }
               GXt_SdtGXqueryConnectionInfo5 = AV45ConnectionInfo;
               new GeneXus.Programs.datastoretoconnectioninfo(context ).execute( AV35DataStore, out  GXt_SdtGXqueryConnectionInfo5) ;
               AV45ConnectionInfo = GXt_SdtGXqueryConnectionInfo5;
               AV48GXType = GxQueryElement.gxTpr_Datatype;
               // The type list holds only the element's data type, one entry for the single column
               // selected.
               AV46GXTypes.Add(AV48GXType, 0);
               GXt_objcol_Sdtgxpl_AppSetting6 = AV59AppSettings;
               new GeneXus.Programs.getappsettingsforsqlexecution(context ).execute( AV55MetaId, GxContext, AV32DataStoreId, out  GXt_objcol_Sdtgxpl_AppSetting6) ;
               AV59AppSettings = GXt_objcol_Sdtgxpl_AppSetting6;
               GXt_SdtSdtgxpl_Recordset7 = AV50RecordSet;
               new GeneXus.Programs.executeselect(context ).execute(  AV45ConnectionInfo.gxTpr_Datastore,  (short)(AV35DataStore.gxTpr_Dbms),  AV45ConnectionInfo.gxTpr_Username,  AV45ConnectionInfo.gxTpr_Userpassword,  AV45ConnectionInfo.gxTpr_Connectiondata,  AV18SQLSentence,  AV46GXTypes,  AV58Parameters,  AV59AppSettings, out  GXt_SdtSdtgxpl_Recordset7) ;
               AV50RecordSet = GXt_SdtSdtgxpl_Recordset7;
               AV64GXV3 = 1;
               while ( AV64GXV3 <= AV50RecordSet.gxTpr_Gxtpr_rows.Count )
               {
                  AV49Row = ((SdtSdtgxpl_Row)AV50RecordSet.gxTpr_Gxtpr_rows.Item(AV64GXV3));
                  // Column 1 is the attribute's value; each row adds one string, and rows stay in
                  // the order the recordset returns them.
                  AV10Value = AV49Row.gxTpr_Gxtpr_columns.GetString(1);
                  AV8Values.Add(AV10Value, 0);
                  AV64GXV3 = (int)(AV64GXV3+1);
               }
            }
            else
            {
               // The app-setting temporary is reused only to carry the error collection through
               // the out parameter.
               GXt_objcol_Sdtgxpl_AppSetting6 = AV54GXqueryErrors;
               new GeneXus.Programs.makegxqueryerrors1(context ).execute( 9008,  AV33ErrorStr, out  GXt_objcol_Sdtgxpl_AppSetting6) ;
               AV54GXqueryErrors = GXt_objcol_Sdtgxpl_AppSetting6;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits the program.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field a fresh empty object or empty string and clears the context error code.
      /// Each entry point calls it after setting the arguments and before executePrivate, so the
      /// argument fields are not reset here.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV27DesignModel = new SdtGxKBModel(context);
         AV37WorkingModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         GxQueryObject = new SdtGxQueryObject(context);
         GxQueryElement = new SdtGxQueryElement(context);
         GxQueryFilterStructureItem = new GeneXus.Programs.SdtGxQueryFilterStructureItem(context);
         AV56AllRestrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
         GxQuerySQLSentencePart = new SdtGxQuerySQLSentencePart(context);
         AV18SQLSentence = "";
         AV33ErrorStr = "";
         AV34FormattedSQLSentence = "";
         AV62GXV1 = new GxExternalCollection( context, "SdtGx_DataStore", "GeneXus.Programs");
         AV35DataStore = new SdtGx_DataStore(context);
         AV45ConnectionInfo = new GeneXus.Programs.SdtGXqueryConnectionInfo(context);
         GXt_SdtGXqueryConnectionInfo5 = new GeneXus.Programs.SdtGXqueryConnectionInfo(context);
         AV48GXType = "";
         AV46GXTypes = new GxSimpleCollection();
         AV59AppSettings = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
         AV50RecordSet = new GeneXus.Programs.SdtSdtgxpl_Recordset(context);
         GXt_SdtSdtgxpl_Recordset7 = new GeneXus.Programs.SdtSdtgxpl_Recordset(context);
         AV49Row = new GeneXus.Programs.SdtSdtgxpl_Row(context);
         AV10Value = "";
         GXt_objcol_Sdtgxpl_AppSetting6 = new GxObjectCollection( context, "gxpl_AppSetting", "GXquery", "Sdtgxpl_AppSetting", "GeneXus.Programs");
         GXt_objcol_SdtGeneralRestriction3 = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Data store category id from the SQL builder, matched against each store's category id.
      /// </summary>
      private short AV32DataStoreId ;
      /// <summary>
      /// Int buffer for the id, which the SQL builder returns as an out int before it is narrowed
      /// to short.
      /// </summary>
      private int GXt_int4 ;
      /// <summary>
      /// Loop index over the working model's data stores.
      /// </summary>
      private int AV63GXV2 ;
      /// <summary>
      /// Loop index over the recordset rows.
      /// </summary>
      private int AV64GXV3 ;
      private string AV55MetaId ;
      private string AV15AttName ;
      private string AV53FilterStructure ;
      private string AV18SQLSentence ;
      private string AV33ErrorStr ;
      private string AV34FormattedSQLSentence ;
      private string AV48GXType ;
      private string AV10Value ;
      private bool AV57ApplyRestrictions ;
      private IGxCollection aP6_Values ;
      private IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGx_DataStore ))]
      private IGxCollection AV62GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryParameter ))]
      private IGxCollection AV58Parameters ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV46GXTypes ;
      [ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
      private IGxCollection AV56AllRestrictions ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV8Values ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV54GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
      private IGxCollection AV59AppSettings ;
      [ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
      private IGxCollection GXt_objcol_SdtGeneralRestriction3 ;
      [ObjectCollection(ItemType=typeof( Sdtgxpl_AppSetting ))]
      private IGxCollection GXt_objcol_Sdtgxpl_AppSetting6 ;
      private SdtGXqueryConnectionInfo AV45ConnectionInfo ;
      private SdtGXqueryConnectionInfo GXt_SdtGXqueryConnectionInfo5 ;
      private SdtGx_DataStore AV35DataStore ;
      private SdtGxKBModel AV27DesignModel ;
      private SdtGxKBModel AV37WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxQueryElement GxQueryElement ;
      private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
      private SdtGxQueryObject GxQueryObject ;
      private SdtGxQuerySQLSentencePart GxQuerySQLSentencePart ;
      private SdtSdtgxpl_Recordset AV50RecordSet ;
      private SdtSdtgxpl_Recordset GXt_SdtSdtgxpl_Recordset7 ;
      private SdtSdtgxpl_Row AV49Row ;
   }

}
