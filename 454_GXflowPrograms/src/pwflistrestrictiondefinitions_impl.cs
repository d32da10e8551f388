/*
 * Returns one page of workflow restriction definitions that match a filter, plus the total number
 * of matches and an error code. It first reads the preference rows 1130 and 1140, which set the
 * default page size and the largest total allowed. It then counts the matching rows and stops with
 * error 800 if the count exceeds that maximum. Otherwise it reads rows in the requested order,
 * skips those before the filter's start and collects up to the page size. The __default helper
 * defines the three cursors, builds their WHERE and ORDER BY at run time and binds only the
 * parameters those clauses use.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class pwflistrestrictiondefinitions : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run. It creates and owns its context and data stores,
      /// and IsMain true makes cleanup close the connections when the run ends.
      /// </summary>
      public pwflistrestrictiondefinitions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");

      }

      /// <summary>
      /// This constructor is for a call from another program. It shares the caller's context, and
      /// IsMain false leaves the caller's connections open after cleanup.
      /// </summary>
      public pwflistrestrictiondefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection starts empty and count and error start at 0. So on error 800 the caller
      /// gets an empty list together with the count that exceeded the maximum.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out IGxCollection aP3_restrictions ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV23WFUsrSH = aP0_WFUsrSH;
         this.AV9filter = aP1_filter;
         this.AV13order = aP2_order;
         this.AV15restrictions = new GxObjectCollection( context, "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition", "kbaux", "SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition", "GXflow.Programs");
         this.AV8count = 0 ;
         this.AV20WFError = 0 ;
         initialize();
         executePrivate();
         aP3_restrictions=this.AV15restrictions;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV20WFError;
      }

      /// <summary>
      /// Performs the same run as execute and also returns the error code; 0 means the page was
      /// built.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out IGxCollection aP3_restrictions ,
                               out long aP4_count )
      {
         this.AV23WFUsrSH = aP0_WFUsrSH;
         this.AV9filter = aP1_filter;
         this.AV13order = aP2_order;
         this.AV15restrictions = new GxObjectCollection( context, "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition", "kbaux", "SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition", "GXflow.Programs");
         this.AV8count = 0 ;
         this.AV20WFError = 0 ;
         initialize();
         executePrivate();
         aP3_restrictions=this.AV15restrictions;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV20WFError;
         return AV20WFError ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread in a new instance, whose context takes this
      /// context's submit configuration. The out values are read at once from this instance's
      /// fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out IGxCollection aP3_restrictions ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         pwflistrestrictiondefinitions objpwflistrestrictiondefinitions;
         objpwflistrestrictiondefinitions = new pwflistrestrictiondefinitions();
         objpwflistrestrictiondefinitions.AV23WFUsrSH = aP0_WFUsrSH;
         objpwflistrestrictiondefinitions.AV9filter = aP1_filter;
         objpwflistrestrictiondefinitions.AV13order = aP2_order;
         objpwflistrestrictiondefinitions.AV15restrictions = new GxObjectCollection( context, "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition", "kbaux", "SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition", "GXflow.Programs");
         objpwflistrestrictiondefinitions.AV8count = 0 ;
         objpwflistrestrictiondefinitions.AV20WFError = 0 ;
         objpwflistrestrictiondefinitions.context.SetSubmitInitialConfig(context);
         objpwflistrestrictiondefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwflistrestrictiondefinitions);
         aP3_restrictions=this.AV15restrictions;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV20WFError;
      }

      /// <summary>
      /// This runs on the pool thread. An exception is written to the event log and then thrown
      /// again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistrestrictiondefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00632 */
         pr_default.execute(0);
         // Cursor 0 returns at most the rows with WFPrefId 1130 and 1140; status 101 ends the
         // loop. If a row is missing, its limit or max keeps its previous value, which is 0 on a
         // fresh instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00632_A85WFPrefId[0] ;
            A83WFPrefValue = P00632_A83WFPrefValue[0] ;
            if ( A85WFPrefId == 1130 )
            {
               // Val parses the text with '.' as the decimal separator, and the cast to long drops
               // any fraction: "25.7" gives 25.
               AV11limit = (long)(NumberUtil.Val( A83WFPrefValue, ".")) ;
            }
            else
            {
               // Every row other than 1130 lands here, which under cursor 0's WHERE clause means
               // the 1140 row.
               AV12max = (long)(NumberUtil.Val( A83WFPrefValue, ".")) ;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The % on both ends lets LIKE match the name anywhere in the column: name AB gives %AB%.
         AV21WFRstCod = "%" + AV9filter.gxTpr_Restrictionname + "%" ;
         AV24query = "%" + AV9filter.gxTpr_Query + "%" ;
         AV18start = AV9filter.gxTpr_Start ;
         // A positive limit in the filter overrides the preference. A limit of 0 or less keeps the
         // preference value.
         AV11limit = ((AV9filter.gxTpr_Limit>0) ? AV9filter.gxTpr_Limit : AV11limit) ;
         AV8count = 0 ;
         // dynParam passes these values, in this order, to conditional_P00633. The two raw filter
         // texts decide which LIKE conditions appear in the WHERE clause.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV9filter.gxTpr_Restrictionname ,
                                              AV9filter.gxTpr_Query ,
                                              A442WFRstCod ,
                                              AV21WFRstCod ,
                                              AV24query } ,
                                              new int[] {
                                              7, 7, 7, 7, 7
                                              }
         });
         // RTrim followed by PadR fills with % up to 40 characters, the Char(40) size declared for
         // this parameter. For example, %AB% becomes %AB% followed by 36 more %. Extra trailing %
         // still match any text, so the padding leaves the match unchanged.
         lV21WFRstCod = StringUtil.PadR( StringUtil.RTrim( AV21WFRstCod), 40, "%");
         // The query pattern is padded the same way, to the 200 characters declared for the second
         // parameter.
         lV24query = StringUtil.PadR( StringUtil.RTrim( AV24query), 200, "%");
         /* Using cursor P00633 */
         pr_default.execute(1, new Object[] {lV21WFRstCod, lV24query});
         cV8count = P00633_AV8count[0] ;
         pr_default.close(1);
         // count was reset to 0 just above, so it ends up equal to the COUNT(*) result.
         AV8count = (long)(AV8count+cV8count) ;
         // Example: with max 500 and 501 matches, the run returns error 800 before any row is
         // read. A max left at 0 rejects any non-empty match.
         if ( AV8count > AV12max )
         {
            AV20WFError = 800 ;
            cleanup();
            return;
         }
         // AV10i is the zero-based position of the current row in the ordered result, and it is
         // compared with the filter's start.
         AV10i = 0 ;
         // These are the same constraint values as for cursor 1, plus the order code that
         // conditional_P00634 turns into the ORDER BY clause.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV9filter.gxTpr_Restrictionname ,
                                              AV9filter.gxTpr_Query ,
                                              A442WFRstCod ,
                                              AV21WFRstCod ,
                                              AV24query ,
                                              AV13order } ,
                                              new int[] {
                                              7, 7, 7, 7, 7, 7
                                              }
         });
         lV21WFRstCod = StringUtil.PadR( StringUtil.RTrim( AV21WFRstCod), 40, "%");
         lV24query = StringUtil.PadR( StringUtil.RTrim( AV24query), 200, "%");
         /* Using cursor P00634 */
         pr_default.execute(2, new Object[] {lV21WFRstCod, lV24query});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A442WFRstCod = P00634_A442WFRstCod[0] ;
            A449WFRstType = P00634_A449WFRstType[0] ;
            A1015WFRstDet = P00634_A1015WFRstDet[0] ;
            A631WFRstDsc = P00634_A631WFRstDsc[0] ;
            // Paging example: with start 10 and limit 5, rows 0 to 9 are skipped, rows 10 to 14
            // are added, and the loop breaks at row 15 because the list is full. With a limit of
            // 0, no row is added and the loop stops at the first row at or after start.
            if ( AV10i >= AV18start )
            {
               if ( AV15restrictions.Count < AV11limit )
               {
                  AV14restriction = new SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition(context);
                  AV14restriction.gxTpr_Code = A442WFRstCod;
                  AV14restriction.gxTpr_Description = A631WFRstDsc;
                  AV14restriction.gxTpr_Type = A449WFRstType;
                  // Only a stored value of 1 gives true; any other value gives false.
                  AV14restriction.gxTpr_Determinant = (bool)(A1015WFRstDet==1);
                  AV15restrictions.Add(AV14restriction, 0);
               }
               else
               {
                  if (true) break;
               }
            }
            AV10i = (long)(AV10i+1) ;
            pr_default.readNext(2);
         }
         // Cursor 2 is closed whether the loop ran out of rows or broke early.
         pr_default.close(2);
         cleanup();
      }

      public override void cleanup( )
      {
         // cleanup is reached on both exit paths of executePrivate. Connections are closed only
         // when this instance owns its context.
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
      /// initialize sets up the one-element buffers that the provider overwrites for each fetched
      /// row, and the provider that runs the three cursors.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00632_A85WFPrefId = new short[1] ;
         P00632_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV21WFRstCod = "";
         AV24query = "";
         lV21WFRstCod = "";
         lV24query = "";
         A442WFRstCod = "";
         P00633_AV8count = new long[1] ;
         P00634_A442WFRstCod = new string[] {""} ;
         P00634_A449WFRstType = new string[] {""} ;
         P00634_A1015WFRstDet = new short[1] ;
         P00634_A631WFRstDsc = new string[] {""} ;
         A449WFRstType = "";
         A631WFRstDsc = "";
         AV14restriction = new SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition(context);
         // The buffer groups are indexed by cursor number 0, 1 and 2. Within a group, each array
         // must sit at the buf index that getResults writes for that cursor; for example, cursor 2
         // slot 2 is the short WFRstDet value.
         pr_default = new DataStoreProvider(context, new pwflistrestrictiondefinitions__default(),
            new Object[][] {
                new Object[] {
               P00632_A85WFPrefId, P00632_A83WFPrefValue
               }
               , new Object[] {
               P00633_AV8count
               }
               , new Object[] {
               P00634_A442WFRstCod, P00634_A449WFRstType, P00634_A1015WFRstDet, P00634_A631WFRstDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV20WFError ;
      private short A85WFPrefId ;
      private short A1015WFRstDet ;
      /// <summary>
      /// AV11limit is the page size, taken from preference 1130 or from a positive filter limit.
      /// </summary>
      private long AV11limit ;
      /// <summary>
      /// AV12max is the largest total match count allowed, taken from the 1140 preference row.
      /// </summary>
      private long AV12max ;
      private long AV18start ;
      private long AV8count ;
      private long cV8count ;
      private long AV10i ;
      private string AV23WFUsrSH ;
      private string AV13order ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV21WFRstCod ;
      private string AV24query ;
      private string AV9filter_gxTpr_Restrictionname ;
      private string AV9filter_gxTpr_Query ;
      private string lV21WFRstCod ;
      private string lV24query ;
      private string A442WFRstCod ;
      private string A449WFRstType ;
      private string A631WFRstDsc ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null  ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null  ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null  ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private IDataStoreProvider pr_default ;
      private short[] P00632_A85WFPrefId ;
      private string[] P00632_A83WFPrefValue ;
      private long[] P00633_AV8count ;
      private string[] P00634_A442WFRstCod ;
      private string[] P00634_A449WFRstType ;
      private short[] P00634_A1015WFRstDet ;
      private string[] P00634_A631WFRstDsc ;
      private IGxCollection aP3_restrictions ;
      private long aP4_count ;
      private short aP5_WFError ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition ))]
      private IGxCollection AV15restrictions ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private SdtWFSDTFilter AV9filter ;
      private SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition AV14restriction ;
   }

   /// <summary>
   /// Defines the procedure's three cursors, copies each fetched row into its buffers and supplies
   /// the SQL for the two filtered cursors.
   /// </summary>
   public class pwflistrestrictiondefinitions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor positions must match the numbers used by the procedure: 0 for the preferences, 1
         // for the count, 2 for the page.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         return cursors ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case fills the buf slots in the order of its cursor's SELECT columns.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 100) ;
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 254) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               // Slots 0 and 1 are read as flags, and slots 2 and 3 as the two patterns; a flag of
               // 0 binds its value to the next placeholder. The conditional builders set a flag to
               // 1 exactly when they leave that filter's placeholder out, so the numbering stays
               // in step. For example, with only the query filter set, the query pattern binds to
               // placeholder 1.
               case 1 :
                  sIdx = 0;
                  if ( (short)parms[0]==0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[2]);
                  }
                  if ( (short)parms[1]==0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[3]);
                  }
                  return;
               // Cursor 2 binds the same way as cursor 1, because both build the same WHERE
               // clause.
               case 2 :
                  sIdx = 0;
                  if ( (short)parms[0]==0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[2]);
                  }
                  if ( (short)parms[1]==0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[3]);
                  }
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      /// <summary>
      /// The definitions are built once and cached in a static array shared by all instances.
      /// Cursors 1 and 2 take their SQL from the conditional builders through getDynamicStatement.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00632 ;
            prmP00632 = new Object[] {
            } ;
            Object[] prmP00633 ;
            // The sizes 40 and 200 match the lengths the procedure pads its two patterns to.
            prmP00633 = new Object[] {
            new Object[] {"lV21WFRstCod",DB2Type.Char,40,0} ,
            new Object[] {"lV24query",DB2Type.Char,200,0}
            } ;
            Object[] prmP00634 ;
            prmP00634 = new Object[] {
            new Object[] {"lV21WFRstCod",DB2Type.Char,40,0} ,
            new Object[] {"lV24query",DB2Type.Char,200,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00632", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1130 or WFPrefId = 1140 ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOUTTYPEMISMATCH | GxErrorMask.GX_MASKOUTDUPLICATES, true, this, prmP00632, 100,2,false,false )
               ,new CursorDef("P00633", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOUTTYPEMISMATCH | GxErrorMask.GX_MASKOUTDUPLICATES, true, this, prmP00633, 1,1,true,false )
               ,new CursorDef("P00634", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOUTTYPEMISMATCH | GxErrorMask.GX_MASKOUTDUPLICATES, true, this, prmP00634, 100,1,false,false )
             }
             ;
         }
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null  ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null  ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null  ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      protected Object[] conditional_P00633( IGxContext context ,
                                             string AV9filter_gxTpr_Restrictionname ,
                                             string AV9filter_gxTpr_Query ,
                                             string A442WFRstCod ,
                                             string AV21WFRstCod ,
                                             string AV24query )
      {
         String sWhereString = "";
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         String scmdbuf;
         scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFRestrictions";
         // A condition is added only for a non-blank filter text. A blank text sets its flag to 1
         // so that setParameters skips that value.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionname ))) )
         {
            // The first condition is added without "and", and later ones are joined with "and".
            if ( StringUtil.StrCmp("", sWhereString) == 0 )
            {
               sWhereString = sWhereString + " (WFRstCod like ?)";
            }
            else
            {
               sWhereString = sWhereString + " and (WFRstCod like ?)";
            }
         }
         else
         {
            GXv_int1[0] = 1 ;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query ))) )
         {
            if ( StringUtil.StrCmp("", sWhereString) == 0 )
            {
               sWhereString = sWhereString + " (WFRstCod like ?)";
            }
            else
            {
               sWhereString = sWhereString + " and (WFRstCod like ?)";
            }
         }
         else
         {
            GXv_int1[1] = 1 ;
         }
         // When both texts are blank there is no WHERE clause, so every row is counted.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         scmdbuf = scmdbuf + "";
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         // Slot 0 carries the SQL text and slot 1 the skip flags that setParameters reads.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_P00634( IGxContext context ,
                                             string AV9filter_gxTpr_Restrictionname ,
                                             string AV9filter_gxTpr_Query ,
                                             string A442WFRstCod ,
                                             string AV21WFRstCod ,
                                             string AV24query ,
                                             string AV13order )
      {
         String sWhereString = "";
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         String scmdbuf;
         // The WHERE clause is built exactly as in conditional_P00633, so the page is drawn from
         // the same rows that were counted.
         scmdbuf = "SELECT WFRstCod, WFRstType, WFRstDet, WFRstDsc FROM " + GXflowDBSchemaPrefix + "WFRestrictions";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Restrictionname ))) )
         {
            if ( StringUtil.StrCmp("", sWhereString) == 0 )
            {
               sWhereString = sWhereString + " (WFRstCod like ?)";
            }
            else
            {
               sWhereString = sWhereString + " and (WFRstCod like ?)";
            }
         }
         else
         {
            GXv_int3[0] = 1 ;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9filter_gxTpr_Query ))) )
         {
            if ( StringUtil.StrCmp("", sWhereString) == 0 )
            {
               sWhereString = sWhereString + " (WFRstCod like ?)";
            }
            else
            {
               sWhereString = sWhereString + " and (WFRstCod like ?)";
            }
         }
         else
         {
            GXv_int3[1] = 1 ;
         }
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // NAME_ASC or a blank order sorts by code, and NAME_DESC, DESCRIPTION_ASC and
         // DESCRIPTION_DESC sort as named. Any other text adds no ORDER BY, so the database
         // decides the row order and therefore which rows fall into the page.
         if ( ( StringUtil.StrCmp(AV13order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV13order)) )
         {
            scmdbuf += " ORDER BY WFRstCod";
         }
         else if ( StringUtil.StrCmp(AV13order, "NAME_DESC") == 0 )
         {
            scmdbuf += " ORDER BY WFRstCod DESC";
         }
         else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_ASC") == 0 )
         {
            scmdbuf += " ORDER BY WFRstDsc";
         }
         else if ( StringUtil.StrCmp(AV13order, "DESCRIPTION_DESC") == 0 )
         {
            scmdbuf += " ORDER BY WFRstDsc DESC";
         }
         scmdbuf += " FOR FETCH ONLY";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         int sIdx;
         switch ( cursor )
         {
               case 1 :
                     // The constraints are read by position, in the order dynParam passed them.
                     // Cursor 0 has no dynamic SQL and goes to the base class.
                     return conditional_P00633(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
               case 2 :
                     return conditional_P00634(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

   }

}
