/*
 * Several workflow procedures, each paired with data-store helper classes that supply its SQL
 * cursors. The user-name procedure lowercases the user code, updates first and last name in GAM
 * when GAM authentication is active, then updates the WFUsers row and commits. The form checker
 * walks form elements and their "error" rules, turns each condition into an expression for
 * pwfdfprocessexpression, and applies each element's regex; it stops at the first error. The mail
 * procedure logs in to SMTP, copies subject, HTML and recipients into a mail message, then sends
 * it and logs out. In each procedure, initialize must run before ExecutePrivate, and every exit
 * path goes through cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   /// <summary>
   /// Cursor helper for a single parameterised UPDATE of the description column in DFDomStaVals,
   /// exposed as cursor number 0.
   /// </summary>
   public class pwfdfeditsubvalues__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of this
      /// helper. An entry's array position is the cursor number callers pass.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Reads the data-store name from configuration only once. The value is then cached in the
      /// static field for the life of the process.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf returns false when the key is absent, so the store falls back to
               // "Default".
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing schema setting becomes an empty string, which GXflowDBSchemaPrefix
               // turns into no prefix at all.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix placed before table names in the SQL. For example, schema "wf" gives "wf." and
      /// "wf.[DFDomStaVals]", while an empty schema leaves the bare "[DFDomStaVals]".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Names the data store the cursors run against, taken from configuration rather than fixed.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the definitions if needed, then wraps def[0] as an update cursor, so cursor 0 is
      /// this UPDATE.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The null check builds the array only on first use. The schema prefix is baked into the
         // SQL text at that moment, so later configuration changes are not seen by this helper.
         if ( def == null )
         {
            Object[] prmP00V82 ;
            // The parameter definitions follow the order of the @ placeholders in the UPDATE: a
            // 200-character description, a 6-digit domain id and a 40-character option code.
            // Callers must pass values in the same order.
            prmP00V82 = new Object[] {new GeneXus.Data.ADO.ParDef("@DFDomStaValOptDsc", GeneXus.Data.GXType.NChar, 200,0) ,new GeneXus.Data.ADO.ParDef("@AV10DFDomId", GeneXus.Data.GXType.Int32,6,0) ,new GeneXus.Data.ADO.ParDef("@AV9subValue__Id", GeneXus.Data.GXType.Char,40,0)};
            // The UPDATE changes only rows that match both the domain id and the option code. No
            // match means zero rows change.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00V82", "UPDATE " + GXflowDBSchemaPrefix + "[DFDomStaVals] SET [DFDomStaValOptDsc]=@DFDomStaValOptDsc  WHERE [DFDomId] = @AV10DFDomId and [DFDomStaValOptCod] = @AV9subValue__Id", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST, prmP00V82)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an UPDATE, which has no result columns to read.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Adds no per-cursor handling and leaves parameter binding entirely to the base class.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor,
                                                            GeneXus.Data.NTier.IFieldSetter stmt,
                                                            object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

      /// <summary>
      /// Each helper and procedure class has its own copies of these static caches, so each class
      /// reads the configuration independently on first use.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Procedure that renames a workflow user, both in GAM (when GAM authentication is on) and in
   /// the WFUsers table.
   /// </summary>
   public class pwfdtusrsetname : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public pwfdtusrsetname( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context. IsMain = false leaves connections open for
      /// the caller.
      /// </summary>
      public pwfdtusrsetname( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// initialize has to run before ExecutePrivate because it creates the GAM objects and
      /// pr_default that ExecutePrivate uses.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_WFUsrName )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFUsrName = aP1_WFUsrName;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the arguments and hands the run to SubmitImpl without calling initialize itself.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_WFUsrName )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFUsrName = aP1_WFUsrName;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // An error code of 0 means the WFUsers update below still runs. Code 108 means the GAM
         // lookup failed and 700 means the GAM save failed.
         AV12WFError = (short)(0) ;
         // GAM is touched only when pwfisgamauthentication reports true. Otherwise control goes
         // straight to the table update.
         if ( new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) )
         {
            // The login is lowercased before the lookup, so "JSmith" is searched as "jsmith".
            // Errors come back through AV13GAMErrors rather than an exception.
            AV14GAMUser = AV11GAMRepository.getuserbylogin("", StringUtil.Lower( AV9WFUsrCod), out AV13GAMErrors);
            // Any lookup error sets 108 and returns through cleanup, skipping both the WFUsers
            // update and the commit.
            if ( AV13GAMErrors.Count == 0 )
            {
               // Reloads the user by GUID so that the full record is present before the name
               // fields are changed and saved.
               AV14GAMUser.load( AV14GAMUser.gxTpr_Guid);
               // Splits the full name on single whitespace characters.
               AV15userNames = GeneXus.Utils.GxRegex.Split(AV10WFUsrName,"[ \\t\\r\\n\\v\\f]");
               // With two or more parts, the first two become the first and last name, and any
               // further parts are dropped. For example, "Ana Maria Lopez" gives first "Ana" and
               // last "Maria", because GetString is 1-based.
               if ( AV15userNames.Count >= 2 )
               {
                  AV14GAMUser.gxTpr_Firstname = AV15userNames.GetString(1);
                  AV14GAMUser.gxTpr_Lastname = AV15userNames.GetString(2);
               }
               else
               {
                  // A single word becomes the trimmed first name, and the last name is cleared.
                  AV14GAMUser.gxTpr_Firstname = StringUtil.Trim( AV10WFUsrName);
                  AV14GAMUser.gxTpr_Lastname = "";
               }
               AV14GAMUser.save();
               // A failed save sets 700 and exits before the table update and the commit.
               if ( AV14GAMUser.fail() )
               {
                  AV12WFError = 700;
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV12WFError = 108;
               cleanup();
               if (true) return;
            }
         }
         // This is reached with 0 either when GAM is not in use or when the GAM save succeeded.
         if ( AV12WFError == 0 )
         {
            /* Using cursor P00562 */
            pr_default.execute(0, new Object[] {AV10WFUsrName, AV9WFUsrCod});
            // The values array matches the helper's parameter order: the new name, then the user
            // code. The cursor is closed right after the UPDATE runs.
            pr_default.close(0);
            // Marks WFUsers as changed in the smart cache and clears the database cache, so later
            // reads get the new name rather than a cached one.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            GeneXus.Utils.CacheAPI.Database.Clear();
         }
         // The commit runs only on the path that reaches here. Every error path has already
         // returned.
         new GXflow.Programs.pwfcommit(context ).execute(  0) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this procedure owns its context (IsMain).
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
      /// Creates fresh working objects for each run, so nothing carries over from an earlier
      /// execute.
      /// </summary>
      public override void initialize( )
      {
         AV14GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV13GAMErrors = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV15userNames = new GeneXus.Utils.GxSimpleCollection<string>();
         A240WFUsrName = "";
         // Binds pr_default to the WFUsers helper. The single empty inner array is the result
         // buffer for cursor 0, which an UPDATE never fills.
         pr_default = new DataStoreProvider(context, new pwfdtusrsetname__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV12WFError ;
      private string AV9WFUsrCod ;
      private string AV10WFUsrName ;
      private string A240WFUsrName ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV14GAMUser ;
      private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
      private GeneXus.Utils.GxSimpleCollection<string> AV15userNames ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for pwfdtusrsetname, holding one UPDATE that sets WFUsrName for the row whose
   /// WFUsrCod matches.
   /// </summary>
   public class pwfdtusrsetname__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built once per process. The SQL text captures the schema prefix read at that time.
         if ( def == null )
         {
            Object[] prmP00562 ;
            // The name parameter comes first and the user code second. This matches the values
            // array {name, code} that pwfdtusrsetname passes to cursor 0.
            prmP00562 = new Object[] {new GeneXus.Data.ADO.ParDef("@WFUsrName", GeneXus.Data.GXType.NVarChar, 254,0) ,new GeneXus.Data.ADO.ParDef("@AV9WFUsrCod", GeneXus.Data.GXType.NVarChar, 100, 40)};
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00562", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrName]=@WFUsrName  WHERE [WFUsrCod] = @AV9WFUsrCod", GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKOBJEXIST, prmP00562)
            };
         }
      }

      /// <summary>
      /// Left empty because the UPDATE returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor,
                                                            GeneXus.Data.NTier.IFieldSetter stmt,
                                                            object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Procedure that validates a dynamic form's values and reports the first error code found, or 0
   /// when none is found.
   /// </summary>
   public class pwfdfcheckerrors : GeneXus.Procedure.GXProcedure
   {
      public pwfdfcheckerrors( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfdfcheckerrors( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// The error is reset to 0 before the run and copied to the out parameter afterwards, so a
      /// clean run always reports 0.
      /// </summary>
      public void execute( SdtFormDynamicSDT aP0_formValues ,
                           out short aP1_error )
      {
         this.AV15formValues = aP0_formValues;
         this.AV13error = 0 ;
         initialize();
         ExecutePrivate();
         aP1_error=this.AV13error;
      }

      /// <summary>
      /// Routes through execute, which writes to the aP1_error field, and returns the same code as
      /// a value.
      /// </summary>
      public short executeUdp( SdtFormDynamicSDT aP0_formValues )
      {
         execute(aP0_formValues, out aP1_error);
         return AV13error ;
      }

      /// <summary>
      /// The error is read right after SubmitImpl returns, without calling initialize here.
      /// </summary>
      public void executeSubmit( SdtFormDynamicSDT aP0_formValues ,
                                 out short aP1_error )
      {
         this.AV15formValues = aP0_formValues;
         this.AV13error = 0 ;
         SubmitImpl();
         aP1_error=this.AV13error;
      }

      /// <summary>
      /// Walks elements, then their rules, then their conditions. The GeneXus collections used here
      /// are indexed from 1 up to Count.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV15formValues.gxTpr_Elements.Count )
         {
            AV11Element = ((SdtFormDynamicSDT_Element)AV15formValues.gxTpr_Elements.Item(AV18GXV1));
            AV19GXV2 = 1;
            while ( AV19GXV2 <= AV11Element.gxTpr_Rules.Count )
            {
               AV16Rule = ((SdtFormDynamicSDT_Element_Rule)AV11Element.gxTpr_Rules.Item(AV19GXV2));
               // Only rules whose function is "error" are evaluated. Rules with any other function
               // are passed over.
               if ( StringUtil.StrCmp(AV16Rule.gxTpr_Function, "error") == 0 )
               {
                  AV20GXV3 = 1;
                  while ( AV20GXV3 <= AV16Rule.gxTpr_Conditions.Count )
                  {
                     AV8Condition = ((SdtFormDynamicSDT_Element_Rule_Condition)AV16Rule.gxTpr_Conditions.Item(AV20GXV3));
                     // A new expression object is made for each condition, so each entry added to
                     // the list is a distinct object.
                     AV9DynFormExpression = new SdtDynFormExpression_Expression(context);
                     // S111 sets AV17valueCompare to the value of the element this condition
                     // refers to.
                     S111();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // Copies the type from the element being checked. The element name is set
                     // only for the "character" type.
                     AV9DynFormExpression.gxTpr_Type = AV11Element.gxTpr_Type;
                     if ( StringUtil.StrCmp(AV11Element.gxTpr_Type, "character") == 0 )
                     {
                        AV9DynFormExpression.gxTpr_Elemname = AV11Element.gxTpr_Name;
                     }
                     // If S111 found no element with the condition's id, this keeps the value left
                     // by an earlier condition, or "" on the first one.
                     AV9DynFormExpression.gxTpr_Elemvalue = AV17valueCompare;
                     AV9DynFormExpression.gxTpr_Operator = AV8Condition.gxTpr_Operator;
                     AV9DynFormExpression.gxTpr_Valuecompare = AV8Condition.gxTpr_Cndvalue;
                     AV9DynFormExpression.gxTpr_Logicaloperator = AV8Condition.gxTpr_Cndeval;
                     // The list is never cleared inside the loops. Each call to
                     // pwfdfprocessexpression therefore receives every expression collected so
                     // far, including those from earlier rules and elements.
                     AV10DynFormExpressions.Add(AV9DynFormExpression, 0);
                     AV20GXV3 = (int)(AV20GXV3+1);
                  }
                  // GXt_int1 is a temporary that receives the out value, which is then copied back
                  // into AV13error.
                  GXt_int1 = AV13error;
                  new GXflow.Programs.pwfdfprocessexpression(context ).execute( AV10DynFormExpressions, out  GXt_int1) ;
                  AV13error = GXt_int1;
                  // The first positive result ends the run, so remaining rules and elements are
                  // never examined.
                  if ( AV13error > 0 )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV19GXV2 = (int)(AV19GXV2+1);
            }
            // The regex check runs after all rules of the element and only when a pattern is set.
            // RTrim makes a pattern of spaces count as none.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Element.gxTpr_Regex)) )
            {
               // A blank or all-space value passes without matching. A non-blank value that does
               // not match sets 1400 and stops.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Element.gxTpr_Value)) && ! GeneXus.Utils.GxRegex.IsMatch(AV11Element.gxTpr_Value,AV11Element.gxTpr_Regex) )
               {
                  AV13error = 1400;
                  cleanup();
                  if (true) return;
               }
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Scans every element for the id named in the current condition. If ids repeat, the last
      /// match wins.
      /// </summary>
      protected void S111( )
      {
         /* 'VALUECOMPARE' Routine */
         returnInSub = false;
         AV21GXV4 = 1;
         while ( AV21GXV4 <= AV15formValues.gxTpr_Elements.Count )
         {
            AV12Element2 = ((SdtFormDynamicSDT_Element)AV15formValues.gxTpr_Elements.Item(AV21GXV4));
            if ( AV12Element2.gxTpr_Id == AV8Condition.gxTpr_Cndelemid )
            {
               AV17valueCompare = AV12Element2.gxTpr_Value;
            }
            AV21GXV4 = (int)(AV21GXV4+1);
         }
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this run created its own context.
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
      /// The expression list is created here, so it starts empty on each execute call.
      /// </summary>
      public override void initialize( )
      {
         AV11Element = new SdtFormDynamicSDT_Element(context);
         AV16Rule = new SdtFormDynamicSDT_Element_Rule(context);
         AV8Condition = new SdtFormDynamicSDT_Element_Rule_Condition(context);
         AV9DynFormExpression = new SdtDynFormExpression_Expression(context);
         AV17valueCompare = "";
         AV10DynFormExpressions = new GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression>( context, "Expression", "GXflow_Stable");
         AV12Element2 = new SdtFormDynamicSDT_Element(context);
      }

      /// <summary>
      /// 0 means no error and 1400 means a regex mismatch. Other positive values come from
      /// pwfdfprocessexpression.
      /// </summary>
      private short AV13error ;
      private short GXt_int1 ;
      private int AV18GXV1 ;
      private int AV19GXV2 ;
      private int AV20GXV3 ;
      private int AV21GXV4 ;
      private bool returnInSub ;
      private string AV17valueCompare ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Used only as the out target when executeUdp calls execute.
      /// </summary>
      private short aP1_error ;
      private SdtFormDynamicSDT AV15formValues ;
      private SdtFormDynamicSDT_Element AV11Element ;
      private SdtFormDynamicSDT_Element_Rule AV16Rule ;
      private SdtFormDynamicSDT_Element_Rule_Condition AV8Condition ;
      private SdtDynFormExpression_Expression AV9DynFormExpression ;
      private GeneXus.Utils.GXBaseCollection<SdtDynFormExpression_Expression> AV10DynFormExpressions ;
      private SdtFormDynamicSDT_Element AV12Element2 ;
   }

   /// <summary>
   /// Procedure that sends one mail message over SMTP, using settings from pwfgetsmtpsettings.
   /// </summary>
   public class pwfsendsmtp : GeneXus.Procedure.GXProcedure
   {
      public pwfsendsmtp( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfsendsmtp( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Stores the message, then initialize creates the SMTP session and mail objects that
      /// ExecutePrivate needs.
      /// </summary>
      public void execute( SdtWFSDTMailMessage aP0_sdtMailMsg )
      {
         this.AV67sdtMailMsg = aP0_sdtMailMsg;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtWFSDTMailMessage aP0_sdtMailMsg )
      {
         this.AV67sdtMailMsg = aP0_sdtMailMsg;
         SubmitImpl();
      }

      /// <summary>
      /// Login must come before building and sending the message. If S111 reports a login failure,
      /// cleanup runs and nothing is sent.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Sends the fully built message and then ends the SMTP session.
         AV44Smtp.Send(AV29MailMsg);
         AV44Smtp.Logout();
         cleanup();
      }

      /// <summary>
      /// Gets the session through a temporary for the out parameter, then logs in.
      /// </summary>
      protected void S111( )
      {
         /* 'GETSMTPSETTINGS' Routine */
         returnInSub = false;
         GXt_smtpsession1 = AV44Smtp;
         new GXflow.Programs.pwfgetsmtpsettings(context ).execute( out  GXt_smtpsession1) ;
         AV44Smtp = GXt_smtpsession1;
         AV44Smtp.Login();
         // Any positive ErrCode sets 9997, fires the workflow error event with this program's
         // description, and flags the caller to stop.
         if ( AV44Smtp.ErrCode > 0 )
         {
            AV57WFError = 9997;
            new GXflow.Programs.pwffireerrorevent(context ).execute( AV70Pgmdesc, 5, AV57WFError, context.GetMessage( "WFENGINE", "")) ;
            // Commits the data stores before the early return, so whatever the error-event call
            // wrote is committed even though no mail is sent.
            context.CommitDataStores("pwfsendsmtp",pr_default);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Copies subject and HTML body, then adds the To, CC and BCC recipients in that order.
      /// </summary>
      protected void S121( )
      {
         /* 'PREPARESMTPMSG' Routine */
         returnInSub = false;
         AV29MailMsg.Subject = AV67sdtMailMsg.gxTpr_Subject;
         AV29MailMsg.HTMLText = AV67sdtMailMsg.gxTpr_Htmltext;
         AV71GXV1 = 1;
         while ( AV71GXV1 <= AV67sdtMailMsg.gxTpr_To.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_To.Item(AV71GXV1));
            // Each recipient is added with its name and address. An empty list adds none.
            AV29MailMsg.To.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV71GXV1 = (int)(AV71GXV1+1);
         }
         AV72GXV2 = 1;
         while ( AV72GXV2 <= AV67sdtMailMsg.gxTpr_Cc.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Cc.Item(AV72GXV2));
            AV29MailMsg.CC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV72GXV2 = (int)(AV72GXV2+1);
         }
         AV73GXV3 = 1;
         while ( AV73GXV3 <= AV67sdtMailMsg.gxTpr_Bcc.Count )
         {
            AV42recipient = ((SdtWFSDTMailRecipient)AV67sdtMailMsg.gxTpr_Bcc.Item(AV73GXV3));
            AV29MailMsg.BCC.New(AV42recipient.gxTpr_Name, AV42recipient.gxTpr_Address);
            AV73GXV3 = (int)(AV73GXV3+1);
         }
      }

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
      /// Creates both SMTP sessions. The temporary session is replaced by the one returned from
      /// pwfgetsmtpsettings in S111.
      /// </summary>
      public override void initialize( )
      {
         AV44Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         AV29MailMsg = new GeneXus.Mail.GXMailMessage() ;
         GXt_smtpsession1 = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         AV70Pgmdesc = "";
         AV42recipient = new SdtWFSDTMailRecipient(context);
         // pr_gam and pr_default use helpers with no cursors. pr_default is the provider passed to
         // CommitDataStores after a login failure.
         pr_gam = new DataStoreProvider(context, new pwfsendsmtp__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfsendsmtp__default(),
            new Object[][] {
            }
         );
         // Loads the program description used when firing the error event.
         AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "");
         AV70Pgmdesc = context.GetMessage( "WFSendSMTP", "");
      }

      /// <summary>
      /// Holds 9997 after a failed SMTP login, and stays at its default otherwise.
      /// </summary>
      private short AV57WFError ;
      private int AV71GXV1 ;
      private int AV72GXV2 ;
      private int AV73GXV3 ;
      private string AV70Pgmdesc ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private bool returnInSub ;
      private GeneXus.Mail.GXMailMessage AV29MailMsg ;
      private GeneXus.Mail.GXSMTPSession AV44Smtp ;
      private GeneXus.Mail.GXSMTPSession GXt_smtpsession1 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtWFSDTMailMessage AV67sdtMailMsg ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private SdtWFSDTMailRecipient AV42recipient ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Empty cursor helper bound to the data store named "GAM".
   /// </summary>
   public class pwfsendsmtp__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Returns no cursors, so this provider has nothing to execute.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Unlike the other helpers, this name is fixed as "GAM" rather than read from configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor,
                                                            GeneXus.Data.NTier.IFieldSetter stmt,
                                                            object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Empty cursor helper bound to the configured GXflow data store.
   /// </summary>
   public class pwfsendsmtp__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Returns the configured name, or "Default" when the key is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns an empty cursor array, so this provider runs no SQL.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor,
                                                            GeneXus.Data.NTier.IFieldSetter stmt,
                                                            object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
