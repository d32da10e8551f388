/*
 * Lists dynamic form definitions from the DFForm table that match a filter, one page at a time.
 * execute copies the inputs into fields, initialize builds the data store provider and its result
 * buffers, and executePrivate first runs a COUNT cursor. If that total stays within the configured
 * maximum, executePrivate runs a paged, ordered select cursor and turns each row into an item of
 * the output collection. The helper class pwflistdynamicformdefinitions__default builds each SQL
 * text at run time from the filter, flags the parameters it leaves out and binds only the rest, in
 * order. The count, the collection and an error code return through out parameters.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that holds every input, output and cursor buffer as a field, so execute must
   /// call initialize before executePrivate reads or fills them.
   /// </summary>
   public class pwflistdynamicformdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections it opened.
      /// </summary>
      public pwflistdynamicformdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close the caller's connections.
      /// </summary>
      public pwflistdynamicformdefinitions( IGxContext context )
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
      /// Copies the inputs into fields and resets the outputs to an empty collection, zero count
      /// and zero error. It then runs initialize and executePrivate in that order and copies the
      /// results back out.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV37WFUsrSH = aP0_WFUsrSH;
         this.AV20filter = aP1_filter;
         this.AV26order = aP2_order;
         this.AV17dynamicForms = new GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>( context, "WFSDTDynamicForm", "kbaux") ;
         this.AV9count = 0 ;
         this.AV35WFError = 0 ;
         initialize();
         executePrivate();
         // When executePrivate stops early with error 800, the collection is still empty but the
         // count already holds the total that exceeded the limit.
         aP3_dynamicForms=this.AV17dynamicForms;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV35WFError;
      }

      /// <summary>
      /// Same work as execute, but the error code is returned as the result instead of through an
      /// out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_dynamicForms, out aP4_count, out aP5_WFError );
         return AV35WFError ;
      }

      /// <summary>
      /// Builds a fresh instance with its own context, copies the inputs into it and queues its
      /// executePrivate on the thread pool. It returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         pwflistdynamicformdefinitions objpwflistdynamicformdefinitions;
         objpwflistdynamicformdefinitions = new pwflistdynamicformdefinitions();
         objpwflistdynamicformdefinitions.AV37WFUsrSH = aP0_WFUsrSH;
         objpwflistdynamicformdefinitions.AV20filter = aP1_filter;
         objpwflistdynamicformdefinitions.AV26order = aP2_order;
         objpwflistdynamicformdefinitions.AV17dynamicForms = new GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm>( context, "WFSDTDynamicForm", "kbaux") ;
         objpwflistdynamicformdefinitions.AV9count = 0 ;
         objpwflistdynamicformdefinitions.AV35WFError = 0 ;
         // The new instance takes its submit settings from this instance's context before
         // initialize creates its data store provider.
         objpwflistdynamicformdefinitions.context.SetSubmitInitialConfig(context);
         objpwflistdynamicformdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwflistdynamicformdefinitions);
         aP3_dynamicForms=this.AV17dynamicForms;
         aP4_count=this.AV9count;
         aP5_WFError=this.AV35WFError;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state and writes any
      /// exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistdynamicformdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads the fetch settings, derives the LIKE patterns and the paging window from the filter,
      /// and counts the matching rows. It stops with error 800 when the count is above the maximum;
      /// otherwise it reads the requested page into the collection.
      /// </summary>
      void executePrivate( )
      {
         // AV38fetch is the page size used when the filter gives no limit, and AV39maxFetch is the
         // ceiling the total count is checked against.
         new pwfgetfetchsettings(context ).execute( out  AV38fetch, out  AV39maxFetch) ;
         AV19fid = AV20filter.gxTpr_Id;
         AV34fversion = AV20filter.gxTpr_Version;
         AV21fstate = AV20filter.gxTpr_State;
         // Wraps the name in percent signs for a contains match, e.g. name "ab" becomes "%ab%".
         AV8fname = "%" + AV20filter.gxTpr_Name + "%";
         AV27query = "%" + AV20filter.gxTpr_Query + "%";
         AV30start = AV20filter.gxTpr_Start;
         // A positive filter limit wins; zero or a negative limit falls back to the fetched
         // default. Example: limit 0 with fetch 50 gives 50.
         AV24limit = (long)(AV20filter.gxTpr_Limit>0 ? AV20filter.gxTpr_Limit : AV38fetch);
         AV9count = 0;
         // These values reach getDynamicStatement for cursor 0 in this exact order, and it casts
         // them by position. Adding or moving one here means changing the cast list there too.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV19fid ,
                                              AV34fversion ,
                                              AV21fstate ,
                                              AV20filter.gxTpr_Name ,
                                              AV20filter.gxTpr_Query ,
                                              A113DFFormId ,
                                              A114DFFormVer ,
                                              A1012DFFormAct ,
                                              A138DFFormName ,
                                              AV8fname ,
                                              AV27query } ,
                                              new int[]{
                                              4, 3, 7, 7, 7, 3, 3, 10, 7, 7, 7
                                              }
         });
         // Right-pads the pattern with percent signs to the 20-character width declared for the
         // parameter, e.g. "%ab%" becomes "%ab" followed by 17 percent signs. The added wildcards
         // do not change what the pattern matches.
         lV8fname = StringUtil.PadR( StringUtil.RTrim( AV8fname), 20, "%");
         lV27query = StringUtil.PadR( StringUtil.RTrim( AV27query), 200, "%");
         /* Using cursor P00NM2 */
         pr_default.execute(0, new Object[] {AV19fid, AV34fversion, lV8fname, lV27query});
         // getResults has already written the single COUNT(*) column into this one-element buffer.
         cV9count = P00NM2_AV9count[0];
         pr_default.close(0);
         AV9count += cV9count;
         // Example: with a maximum of 1000 and 1200 matching rows, the error is 800 and no page is
         // read.
         if ( AV9count > AV39maxFetch )
         {
            AV35WFError = 800;
            cleanup();
            return;
         }
         // Converts the zero-based start into one-based row numbers. Example: start 20 and limit
         // 10 give rows 21 to 30.
         GXPagingFrom3 = (int)(AV30start+1);
         GXPagingTo3 = (int)(AV30start+AV24limit);
         // Same values as the count cursor plus the order string, which conditional_P00NM3
         // receives as its last argument.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV19fid ,
                                              AV34fversion ,
                                              AV21fstate ,
                                              AV20filter.gxTpr_Name ,
                                              AV20filter.gxTpr_Query ,
                                              A113DFFormId ,
                                              A114DFFormVer ,
                                              A1012DFFormAct ,
                                              A138DFFormName ,
                                              AV8fname ,
                                              AV27query ,
                                              AV26order } ,
                                              new int[]{
                                              4, 3, 7, 7, 7, 3, 3, 10, 7, 7, 7, 7
                                              }
         });
         // The patterns are rebuilt the same way as for the count cursor, so both statements
         // filter identically.
         lV8fname = StringUtil.PadR( StringUtil.RTrim( AV8fname), 20, "%");
         lV27query = StringUtil.PadR( StringUtil.RTrim( AV27query), 200, "%");
         /* Using cursor P00NM3 */
         pr_default.execute(1, new Object[] {AV19fid, AV34fversion, lV8fname, lV27query, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
         // Reads rows until the cursor reports status 101; each pass copies the buffered columns
         // and then advances with readNext.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A138DFFormName = P00NM3_A138DFFormName[0];
            A1012DFFormAct = P00NM3_A1012DFFormAct[0];
            A114DFFormVer = P00NM3_A114DFFormVer[0];
            A113DFFormId = P00NM3_A113DFFormId[0];
            A281DFFormGuid = P00NM3_A281DFFormGuid[0];
            // A new item is created for each row so that each added element is a separate object.
            AV16dynamicForm = new SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm(context);
            AV16dynamicForm.gxTpr_Id = A113DFFormId;
            // Trims the name, which getResults reads with a fixed length of 40.
            AV16dynamicForm.gxTpr_Name = StringUtil.Trim( A138DFFormName);
            AV16dynamicForm.gxTpr_Guid = A281DFFormGuid;
            AV16dynamicForm.gxTpr_Version = A114DFFormVer;
            // Maps the boolean active column to the state words that the filter also accepts,
            // "enabled" and "disabled".
            if ( A1012DFFormAct )
            {
               AV16dynamicForm.gxTpr_State = "enabled";
            }
            else
            {
               AV16dynamicForm.gxTpr_State = "disabled";
            }
            AV17dynamicForms.Add(AV16dynamicForm, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Shared by both exits of executePrivate: closes the connections only when this object
      /// created its own context, then ends the procedure.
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
      /// Resets the work fields and result buffers, then creates the data store provider. Each
      /// inner array lists a cursor's buffers in the order getResults fills them, so the two must
      /// stay in step.
      /// </summary>
      public override void initialize( )
      {
         AV21fstate = "";
         AV8fname = "";
         AV27query = "";
         scmdbuf = "";
         lV8fname = "";
         lV27query = "";
         A138DFFormName = "";
         P00NM2_AV9count = new long[1] ;
         P00NM3_A138DFFormName = new string[] {""} ;
         P00NM3_A1012DFFormAct = new bool[] {false} ;
         P00NM3_A114DFFormVer = new int[1] ;
         P00NM3_A113DFFormId = new int[1] ;
         P00NM3_A281DFFormGuid = new Guid[] {Guid.Empty} ;
         A281DFFormGuid = Guid.Empty;
         AV16dynamicForm = new SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm(context);
         pr_default = new DataStoreProvider(context, new pwflistdynamicformdefinitions__default(),
            new Object[][] {
                new Object[] {
               P00NM2_AV9count
               }
               , new Object[] {
               P00NM3_A138DFFormName, P00NM3_A1012DFFormAct, P00NM3_A114DFFormVer, P00NM3_A113DFFormId, P00NM3_A281DFFormGuid
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the data store name from configuration once and caches it in a static field, falling
      /// back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached schema name from configuration; an empty string when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached value of the GXflowDeclareRI configuration key, or an empty string when it is
      /// absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema name followed by a dot, e.g. "wf" becomes "wf.", or nothing when no
      /// schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Static caches shared by all instances; null means the configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV35WFError ;
      private int AV34fversion ;
      private int A113DFFormId ;
      private int A114DFFormVer ;
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private long AV38fetch ;
      private long AV39maxFetch ;
      private long AV19fid ;
      private long AV30start ;
      private long AV24limit ;
      private long AV9count ;
      private long cV9count ;
      private string AV21fstate ;
      private string AV8fname ;
      private string AV27query ;
      private string AV20filter_gxTpr_Query ;
      private string scmdbuf ;
      private string lV8fname ;
      private string lV27query ;
      private string A138DFFormName ;
      private bool A1012DFFormAct ;
      private string AV37WFUsrSH ;
      private string AV26order ;
      private string AV20filter_gxTpr_Name ;
      private Guid A281DFFormGuid ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills on each fetch, one array per selected column.
      /// </summary>
      private long[] P00NM2_AV9count ;
      private string[] P00NM3_A138DFFormName ;
      private bool[] P00NM3_A1012DFFormAct ;
      private int[] P00NM3_A114DFFormVer ;
      private int[] P00NM3_A113DFFormId ;
      private Guid[] P00NM3_A281DFFormGuid ;
      private GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> aP3_dynamicForms ;
      private long aP4_count ;
      private short aP5_WFError ;
      private GXBaseCollection<SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm> AV17dynamicForms ;
      private SdtWFSDTDynamicFormDefinitions_WFSDTDynamicForm AV16dynamicForm ;
      private SdtWFSDTFilter AV20filter ;
   }

   /// <summary>
   /// Data store helper for the two cursors: it builds their SQL at run time, declares their
   /// parameters, binds the values the SQL text needs and copies each row into the procedure's
   /// buffers.
   /// </summary>
   public class pwflistdynamicformdefinitions__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// Routes both cursors to the data store named in configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the COUNT(*) statement with a WHERE clause made only of the filters that are set.
      /// Alongside it, it returns four flags, where 1 marks that the id, version, name or query
      /// parameter is left out.
      /// </summary>
      protected Object[] conditional_P00NM2(IGxContext context, long AV19fid ,
                                            int AV34fversion ,
                                            string AV21fstate ,
                                            string AV20filter_gxTpr_Name ,
                                            string AV20filter_gxTpr_Query ,
                                            int A113DFFormId ,
                                            int A114DFFormVer ,
                                            bool A1012DFFormAct ,
                                            string A138DFFormName ,
                                            string AV8fname ,
                                            string AV27query )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1;
         GXv_int1 = new short [4];
         Object[] GXv_Object2;
         GXv_Object2 = new Object [2];
         scmdbuf = "SELECT COUNT(*) FROM DFForm";
         // A zero id means no id filter, so its flag is set and setParameters skips that value.
         if ( ! (0==AV19fid) )
         {
            // The first condition has no leading "and"; each later one adds " and ", so any subset
            // of filters forms a valid clause.
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormId = ?)";
            }
            else
            {
               sWhereString += " (DFFormId = ?)";
            }
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV34fversion) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormVer = ?)";
            }
            else
            {
               sWhereString += " (DFFormVer = ?)";
            }
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The state filter is written as a literal, so it uses no parameter and no flag. A state
         // other than "enabled" or "disabled" adds no condition.
         if ( StringUtil.StrCmp(AV21fstate, "enabled") == 0 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormAct = 1)";
            }
            else
            {
               sWhereString += " (DFFormAct = 1)";
            }
         }
         if ( StringUtil.StrCmp(AV21fstate, "disabled") == 0 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormAct = 0)";
            }
            else
            {
               sWhereString += " (DFFormAct = 0)";
            }
         }
         // A blank or all-space name leaves this LIKE out and marks the name parameter as skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormName like ?)";
            }
            else
            {
               sWhereString += " (DFFormName like ?)";
            }
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // The query text is also matched against DFFormName, through its own parameter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormName like ?)";
            }
            else
            {
               sWhereString += " (DFFormName like ?)";
            }
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Example: id 5, version 0, state "enabled" and a blank name and query give " WHERE
         // (DFFormId = ?) and (DFFormAct = 1)", with flags {0,1,1,1}.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         scmdbuf = scmdbuf + "";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         // Element 0 is the SQL text and element 1 is the flag array that setParameters receives
         // as the first entries of parms.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the paged select with the same conditions and flags as the count statement, plus an
      /// ordering and a row-number window. The flag array has nine entries, and the last five stay
      /// zero, so the paging values are always bound.
      /// </summary>
      protected Object[] conditional_P00NM3(IGxContext context, long AV19fid ,
                                            int AV34fversion ,
                                            string AV21fstate ,
                                            string AV20filter_gxTpr_Name ,
                                            string AV20filter_gxTpr_Query ,
                                            int A113DFFormId ,
                                            int A114DFFormVer ,
                                            bool A1012DFFormAct ,
                                            string A138DFFormName ,
                                            string AV8fname ,
                                            string AV27query ,
                                            string AV26order )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int4;
         GXv_int4 = new short [9];
         Object[] GXv_Object5;
         GXv_Object5 = new Object [2];
         string sSelectString = " DFFormName, DFFormAct, DFFormVer, DFFormId, DFFormGuid";
         string sFromString = " FROM DFForm";
         string sOrderString = "";
         if ( ! (0==AV19fid) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormId = ?)";
            }
            else
            {
               sWhereString += " (DFFormId = ?)";
            }
         }
         else
         {
            GXv_int4[0] = 1;
         }
         if ( ! (0==AV34fversion) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormVer = ?)";
            }
            else
            {
               sWhereString += " (DFFormVer = ?)";
            }
         }
         else
         {
            GXv_int4[1] = 1;
         }
         if ( StringUtil.StrCmp(AV21fstate, "enabled") == 0 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormAct = 1)";
            }
            else
            {
               sWhereString += " (DFFormAct = 1)";
            }
         }
         if ( StringUtil.StrCmp(AV21fstate, "disabled") == 0 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormAct = 0)";
            }
            else
            {
               sWhereString += " (DFFormAct = 0)";
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Name)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormName like ?)";
            }
            else
            {
               sWhereString += " (DFFormName like ?)";
            }
         }
         else
         {
            GXv_int4[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20filter_gxTpr_Query)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and (DFFormName like ?)";
            }
            else
            {
               sWhereString += " (DFFormName like ?)";
            }
         }
         else
         {
            GXv_int4[3] = 1;
         }
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            sWhereString = " WHERE" + sWhereString;
         }
         // Maps the order code to an ORDER BY. An empty code sorts by name, and any unknown code
         // sorts by id and then version.
         if ( StringUtil.StrCmp(AV26order, "ID_ASC") == 0 )
         {
            sOrderString += " ORDER BY DFFormId";
         }
         else if ( StringUtil.StrCmp(AV26order, "ID_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFFormId DESC";
         }
         else if ( ( StringUtil.StrCmp(AV26order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV26order)) )
         {
            sOrderString += " ORDER BY DFFormName";
         }
         else if ( StringUtil.StrCmp(AV26order, "NAME_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFFormName DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "STATE_ASC") == 0 )
         {
            sOrderString += " ORDER BY DFFormAct";
         }
         else if ( StringUtil.StrCmp(AV26order, "STATE_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFFormAct DESC";
         }
         else if ( StringUtil.StrCmp(AV26order, "VERSION_ASC") == 0 )
         {
            sOrderString += " ORDER BY DFFormVer";
         }
         else if ( StringUtil.StrCmp(AV26order, "VERSION_DESC") == 0 )
         {
            sOrderString += " ORDER BY DFFormVer DESC";
         }
         else
         {
            sOrderString += " ORDER BY DFFormId, DFFormVer";
         }
         // Numbers the filtered rows with ROW_NUMBER in the chosen order inside a subquery, then
         // keeps the rows between From and To. The extra condition keeps every row from From
         // onward when To is below From, which happens when the resolved limit is zero.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         scmdbuf = scmdbuf + "";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      /// <summary>
      /// Called with the values passed to dynParam; it casts them by position, so their order must
      /// match executePrivate exactly.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00NM2(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] );
               case 1 :
                     return conditional_P00NM3(context, (long)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (bool)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one cursor per statement, index 0 for the count and index 1 for the page, matching
      /// the numbers executePrivate uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Built once and kept in a static field, so every helper instance shares the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00NM2;
          // Parameter declarations in placeholder order; the widths 20 and 200 are the lengths the
          // patterns are padded to in executePrivate.
          prmP00NM2 = new Object[] {
          new Object[] {"AV19fid",GXType.Int64,10,0} ,
          new Object[] {"AV34fversion",GXType.Int32,6,0} ,
          new Object[] {"lV8fname",GXType.NVarChar,20,0} ,
          new Object[] {"lV27query",GXType.NVarChar,200,0}
          };
          Object[] prmP00NM3;
          prmP00NM3 = new Object[] {
          new Object[] {"AV19fid",GXType.Int64,10,0} ,
          new Object[] {"AV34fversion",GXType.Int32,6,0} ,
          new Object[] {"lV8fname",GXType.NVarChar,20,0} ,
          new Object[] {"lV27query",GXType.NVarChar,200,0} ,
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingTo3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0} ,
          new Object[] {"GXPagingFrom3",GXType.Int32,9,0}
          };
          def = new CursorDef[] {
              new CursorDef("P00NM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00NM3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NM3,100, GxCacheFrequency.OFF ,false,false )
          };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize; for cursor 1 the column
      /// positions follow the select list: name, active flag, version, id and guid.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((Guid[]) buf[4])[0] = rslt.getGuid(5);
                  return;
         }
      }

      /// <summary>
      /// parms holds the flags first and then the values, so cursor 0 reads its values from index 4
      /// and cursor 1 from index 9. sIdx counts only the bound values, so each one lands on the
      /// next placeholder.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     // Example: with flags {0,1,1,1}, only the id is bound, as parameter 1.
                     stmt.SetParameter(sIdx, (long)parms[4]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[5]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[6]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[7]);
                  }
                  return;
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[9]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[10]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[11]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[12]);
                  }
                  // These five flags are never set by conditional_P00NM3, so all paging values are
                  // bound after any filter values.
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[13]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[14]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[15]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[16]);
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[17]);
                  }
                  return;
         }
      }

      /// <summary>
      /// Static configuration caches for the helper, separate from the procedure's own copies.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
