/*
 * Two procedures answer yes-or-no questions about GXflow users by querying the data store named in
 * configuration, and each procedure has a helper class that holds its SQL and maps rows and
 * parameters. pwfusermatchprocessinstance reads server preference 1390 through
 * pwfgetserverpreference and gets the user's organizational-unit keys through pwfgetuseroushash.
 * It then walks the WFPrcIns rows of one process instance, grouped by WFRstCod, and reports a
 * match only if every group has a value whose "code@value" key the user holds. pwfexiadmin reports
 * whether any WFUsrAccLev 3 user exists other than the given user and WFENGINE. Each class caches
 * its configuration values and cursor definitions in static fields, so they are read or built once
 * per class and shared by all its instances.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using NpgsqlTypes;
   /// <summary>
   /// Holds the cursor definition and the row and parameter mapping for a single-row lookup of
   /// WFPref by its id.
   /// </summary>
   public class pwfgetserverpreference__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily on the first getCursors call and then reused by every instance, because it is
      /// static.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Reads the data-store name from configuration once and caches it in _GXflowDataStore; it
      /// falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Reads the schema name from configuration once; it falls back to an empty string, which
      /// GXflowDBSchemaPrefix treats as "no schema".
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Gives the qualifier put before table names: schema "wf" yields "wf." so the table becomes
      /// "wf.WFPref", while an empty schema yields "" and the table becomes plain "WFPref".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }

      }

      /// <summary>
      /// Tells the data-store provider which configured store to run this helper's cursors against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the definitions before wrapping them, because def stays null until
      /// cursorDefinitions has run.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Fills def only when it is null, so the schema prefix is fixed the first time this runs and
      /// later configuration changes are not seen.
      /// </summary>
      private void cursorDefinitions( )
      {
          if ( def == null )
          {
             Object[] prmP00602;
             prmP00602 = new Object[] {
             new Object[] {"AV9WFPrefId",NpgsqlDbType.Smallint,4,0}
             };
             // Filters on WFPrefId through the :AV9WFPrefId parameter declared just above as a
             // smallint.
             def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00602", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = :AV9WFPrefId ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00602, 1, 2, false, true)
             };
          }
      }

      /// <summary>
      /// Copies column 1 (the id, as a short) and column 2 (the value, read with length 100) into
      /// the caller's one-element buffers for cursor 0; other cursor numbers are ignored.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      /// <summary>
      /// Binds the first parameter object as a short to position 1, matching the smallint declared
      /// for AV9WFPrefId.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// Stays null until the first read of GXflowDataStore and is then shared by all instances of
      /// this class.
      /// </summary>
      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

   }

   /// <summary>
   /// Decides whether a user fits the restrictions of one process instance and returns 1 for a
   /// match or 0 otherwise in AV15match.
   /// </summary>
   public class pwfusermatchprocessinstance : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }

      }

      /// <summary>
      /// Creates and loads its own context and marks itself as main, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pwfusermatchprocessinstance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context and is not main, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfusermatchprocessinstance( IGxContext context )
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
      /// Runs synchronously: it resets the result to 0 and prepares the cursor buffers in
      /// initialize before executePrivate sets the result.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFInsPrcId ,
                           out short aP2_match )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         this.AV15match = 0 ;
         initialize();
         executePrivate();
         aP2_match=this.AV15match;
      }

      /// <summary>
      /// Returns the result directly instead of through an out parameter; otherwise it runs the
      /// same steps as execute.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               long aP1_WFInsPrcId )
      {
         this.AV28WFUsrCod = aP0_WFUsrCod;
         this.AV25WFInsPrcId = aP1_WFInsPrcId;
         this.AV15match = 0 ;
         initialize();
         executePrivate();
         aP2_match=this.AV15match;
         return AV15match ;
      }

      /// <summary>
      /// Sets up a separate instance with its own context, seeded from this one, and queues it on
      /// the thread pool, so the work runs after this method returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFInsPrcId ,
                                 out short aP2_match )
      {
         pwfusermatchprocessinstance objpwfusermatchprocessinstance;
         objpwfusermatchprocessinstance = new pwfusermatchprocessinstance();
         objpwfusermatchprocessinstance.AV28WFUsrCod = aP0_WFUsrCod;
         objpwfusermatchprocessinstance.AV25WFInsPrcId = aP1_WFInsPrcId;
         objpwfusermatchprocessinstance.AV15match = 0 ;
         objpwfusermatchprocessinstance.context.SetSubmitInitialConfig(context);
         objpwfusermatchprocessinstance.initialize();
         // PropagateCulture wraps the callback so that the worker thread runs under the caller's
         // culture settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfusermatchprocessinstance);
         aP2_match=this.AV15match;
      }

      /// <summary>
      /// Runs the queued instance, writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfusermatchprocessinstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Starts from a match and sets 0 only when some WFRstCod group has no value the user holds,
      /// so an instance with no WFPrcIns rows gives 1.
      /// </summary>
      private void executePrivate( )
      {
         AV15match = 1;
         // Reads preference 1390 as a string; an empty server code is passed.
         new pwfgetserverpreference(context ).execute(  "", 1390, out AV17prefValue) ;
         // Parses the preference text numerically with "." as the decimal separator and truncates
         // it to a short; the value 9 selects both the early check below and the extra IN filter
         // in conditional_P00AU2.
         AV8compatiblity = (short)(NumberUtil.Val( AV17prefValue, ".")) ;
         if ( AV8compatiblity == 9 )
         {
            GXt_int1 = AV13hasOUs;
            new pwfuserhasouassigned(context ).execute(  AV28WFUsrCod, out  GXt_int1) ;
            AV13hasOUs = GXt_int1;
            // When the user has no organizational units assigned, it returns at once and AV15match
            // keeps its starting value of 1.
            if ( AV13hasOUs == 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         // AV23OUDefinitions receives the code list that narrows the query when compatibility is
         // 9, and AV24OUs receives the "code@value" keys tested for each row.
         new pwfgetuseroushash(context ).execute(  AV28WFUsrCod, out  AV23OUDefinitions, out  AV24OUs) ;
         // Passes the values from which the helper's conditional_P00AU2 builds this cursor's SQL;
         // they must be set before execute, because the statement text depends on AV8compatiblity
         // and AV23OUDefinitions.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A442WFRstCod ,
                                              AV23OUDefinitions ,
                                              AV8compatiblity ,
                                              AV25WFInsPrcId ,
                                              A242WFInsPrcId } ,
                                              new int[]{
                                              7, 2, 4, 4
                                              }
         });
         /* Using cursor P00AU2 */
         pr_default.execute(0, new Object[] {AV25WFInsPrcId});
         // Rows arrive ordered by WFInsPrcId, WFRstCod and WFRstValue, so all rows of one
         // restriction code are consecutive and each pass of this loop handles one such group.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Records whether the inner loop has already moved the cursor forward, so the outer
            // loop does not skip a row by reading again.
            BRKAU2 = false ;
            A242WFInsPrcId = P00AU2_A242WFInsPrcId[0] ;
            A442WFRstCod = P00AU2_A442WFRstCod[0] ;
            A443WFRstValue = P00AU2_A443WFRstValue[0] ;
            // Resets for each group: a group counts as matched if any one of its values is among
            // the user's keys.
            AV18preMatch = 0;
            // Consumes every row that has the same instance id and restriction code as the row
            // that started the group; the first row always qualifies, so this loop runs at least
            // once.
            while ( (pr_default.getStatus(0) != 101) && ( P00AU2_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00AU2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKAU2 = false ;
               A443WFRstValue = P00AU2_A443WFRstValue[0] ;
               // Stops testing once the group has matched but keeps reading, so the cursor still
               // ends on the first row of the next group.
               if ( AV18preMatch == 0 )
               {
                  // Builds the lookup key from trimmed, fixed-width text: code "R1" and value "x",
                  // padded to 40 characters, give "R1@x".
                  AV14key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue);
                  if ( AV24OUs.containskey(AV14key) )
                  {
                     AV18preMatch = 1;
                  }
               }
               // Each pass advances the cursor, so when this loop ends the current row already
               // belongs to the next group or the data is exhausted.
               BRKAU2 = true ;
               pr_default.readNext(0);
            }
            // A single unmatched group decides the answer: for groups R1 {x, y} and R2 {z},
            // holding "R1@y" but not "R2@z" yields 0.
            if ( AV18preMatch == 0 )
            {
               AV15match = 0;
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // Advances only when the inner loop did not, which keeps the row count of the two
            // loops in step.
            if ( ! BRKAU2 )
            {
               BRKAU2 = true ;
               pr_default.readNext(0);
            }
         }
         // Reached after every group has matched, or when there were no rows, and AV15match is
         // then still 1.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then calls
      /// exitApplication.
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
      /// Allocates the one-element arrays that the provider fills for each row and binds them to
      /// the helper for cursor 0; executePrivate reads the current row from these arrays.
      /// </summary>
      public override void initialize( )
      {
         AV17prefValue = "";
         AV23OUDefinitions = new GxSimpleCollection();
         AV24OUs = new SdtWFDictionary(context);
         scmdbuf = "";
         A442WFRstCod = "";
         P00AU2_A242WFInsPrcId = new long[1] ;
         P00AU2_A442WFRstCod = new string[] {""} ;
         P00AU2_A443WFRstValue = new string[] {""} ;
         A443WFRstValue = "";
         AV14key = "";
         // Lists the buffer arrays in the same order that the helper's getResults writes columns 1
         // to 3.
         pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00AU2_A242WFInsPrcId, P00AU2_A442WFRstCod, P00AU2_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private string scmdbuf ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string AV14key ;
      private bool BRKAU2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP2_match ;
      private short AV15match ;
      private short AV8compatiblity ;
      private short AV13hasOUs ;
      private short GXt_int1 ;
      private short AV18preMatch ;
      private long AV25WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV28WFUsrCod ;
      private string AV17prefValue ;
      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

      [GeneXus.Utils.ObjectCollectionAttribute(ItemType=typeof( string ))]
      private IGxCollection AV23OUDefinitions ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00AU2_A242WFInsPrcId ;
      private string[] P00AU2_A442WFRstCod ;
      private string[] P00AU2_A443WFRstValue ;
      private SdtWFDictionary AV24OUs ;
   }

   /// <summary>
   /// Builds the WFPrcIns query for pwfusermatchprocessinstance at run time, because its WHERE
   /// clause depends on the compatibility value.
   /// </summary>
   public class pwfusermatchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }

      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns a two-element array: the SQL text and a short array left at its default value of
      /// 0; the text always filters on the instance id and adds a restriction-code IN list only
      /// when compatibility is 9.
      /// </summary>
      protected Object[] conditional_P00AU2(IGxContext context, string A442WFRstCod, IGxCollection AV23OUDefinitions, short AV8compatiblity, long AV25WFInsPrcId, long A242WFInsPrcId )
      {
         String sWhereString = "";
         string scmdbuf = "";
         short[] GXv_int2 = new short[1] ;
         Object[] GXv_Object3 = new Object[2] ;
         // The GXflowDBSchemaPrefix prefix goes in front of the table name, as in the other
         // helpers.
         scmdbuf = "SELECT WFInsPrcId, WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFPrcIns";
         scmdbuf = scmdbuf + " WHERE (WFInsPrcId = :AV25WFInsPrcId)";
         // For compatibility 9, the IN list comes from the user's definition collection through
         // the PostgreSQL value-list helper and is appended with " and (", so only those
         // restriction codes are returned.
         if ( AV8compatiblity == 9 )
         {
            sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV23OUDefinitions, "WFRstCod IN (", ")") + ")";
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ordering keeps each restriction code's rows consecutive, which the grouping loop in
         // executePrivate depends on.
         scmdbuf = scmdbuf + " ORDER BY WFInsPrcId, WFRstCod, WFRstValue";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// Sends cursor 0 to conditional_P00AU2 and casts the constraint slots in the order that
      /// dynParam passed them; any other cursor goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00AU2(context, (string)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The statement text given here is the literal "scmdbuf"; the SQL for this cursor is built
      /// by conditional_P00AU2.
      /// </summary>
      private void cursorDefinitions( )
      {
          if ( def == null )
          {
             Object[] prmP00AU2;
             prmP00AU2 = new Object[] {
             new Object[] {"AV25WFInsPrcId",NpgsqlDbType.Bigint,10,0}
             };
             // Declares one bigint parameter, :AV25WFInsPrcId, which matches the placeholder that
             // conditional_P00AU2 always writes.
             def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00AU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AU2, 100,0,true,false )
             };
          }
      }

      /// <summary>
      /// Reads the instance id as a long, and the restriction code and value each with length 40,
      /// into the buffers created in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
         }
      }

      /// <summary>
      /// Binds the instance id only when the first parameter element is 0; sIdx counts bound
      /// positions, so the id goes to position 1.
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
                     stmt.SetParameter(sIdx, (long)parms[1]);
                  }
                  return;
         }
      }

      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

   }

   /// <summary>
   /// Reports in AV10exist whether at least one other user with WFUsrAccLev 3 exists besides the
   /// given user code.
   /// </summary>
   public class pwfexiadmin : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }

      }

      public pwfexiadmin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfexiadmin( IGxContext context )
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
      /// Both arguments are passed by reference: the code goes in unchanged and the exist flag
      /// carries the answer back.
      /// </summary>
      public void execute( ref string aP0_WFUsrCod ,
                           ref short aP1_exist )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = aP1_exist;
         initialize();
         executePrivate();
         aP0_WFUsrCod=this.AV8WFUsrCod;
         aP1_exist=this.AV10exist;
      }

      public short executeUdp( ref string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV10exist = aP1_exist;
         initialize();
         executePrivate();
         aP0_WFUsrCod=this.AV8WFUsrCod;
         aP1_exist=this.AV10exist;
         return AV10exist ;
      }

      /// <summary>
      /// Queues the work on a new instance with its own context seeded from this one, so the
      /// copied-back values come from this instance and not from the queued run.
      /// </summary>
      public void executeSubmit( ref string aP0_WFUsrCod ,
                                 ref short aP1_exist )
      {
         pwfexiadmin objpwfexiadmin;
         objpwfexiadmin = new pwfexiadmin();
         objpwfexiadmin.AV8WFUsrCod = aP0_WFUsrCod;
         objpwfexiadmin.AV10exist = aP1_exist;
         objpwfexiadmin.context.SetSubmitInitialConfig(context);
         objpwfexiadmin.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfexiadmin);
         aP0_WFUsrCod=this.AV8WFUsrCod;
         aP1_exist=this.AV10exist;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfexiadmin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e ;
         }
      }

      /// <summary>
      /// Reads at most one row: finding any qualifying user is enough to set the flag to 1.
      /// </summary>
      private void executePrivate( )
      {
         // Becomes 1 when a row is found, which lets the code after the loop tell an empty result
         // apart.
         AV13GXLvl2 = 0;
         /* Using cursor P00AG2 */
         pr_default.execute(0, new Object[] {AV8WFUsrCod});
         // Shares an example with the query: with level-3 users U1 and U2, calling for U1 finds U2
         // and sets 1, while calling for U2 with no other level-3 user but WFENGINE sets 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00AG2_A80WFUsrCod[0] ;
            A628WFUsrAccLev = P00AG2_A628WFUsrAccLev[0] ;
            AV13GXLvl2 = 1;
            AV10exist = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Sets 0 explicitly when no row was read, so a value passed in by reference never
         // survives a no-match run.
         if ( AV13GXLvl2 == 0 )
         {
            AV10exist = 0;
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
      /// Creates the buffers that the helper fills with the user code and access level, and binds
      /// the provider to pwfexiadmin__default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AG2_A80WFUsrCod = new string[] {""} ;
         P00AG2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "";
         pr_default = new DataStoreProvider(context, new pwfexiadmin__default(),
            new Object[][] {
                new Object[] {
               P00AG2_A80WFUsrCod, P00AG2_A628WFUsrAccLev
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private string scmdbuf ;
      private string A80WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short AV10exist ;
      private short AV13GXLvl2 ;
      private short A628WFUsrAccLev ;
      private string AV8WFUsrCod ;
      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

      private string aP0_WFUsrCod ;
      private short aP1_exist ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00AG2_A80WFUsrCod ;
      private short[] P00AG2_A628WFUsrAccLev ;
   }

   /// <summary>
   /// Holds the single query for pwfexiadmin, which has no dynamic parts, so its SQL is fixed when
   /// the definitions are first built.
   /// </summary>
   public class pwfexiadmin__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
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

      private void cursorDefinitions( )
      {
          if ( def == null )
          {
             Object[] prmP00AG2;
             prmP00AG2 = new Object[] {
             new Object[] {"AV8WFUsrCod",NpgsqlDbType.Char,40,0}
             };
             // Excludes both the caller's code, bound as a 40-character char parameter, and the
             // literal 'WFENGINE', so neither can count as the other user.
             def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00AG2", "SELECT WFUsrCod, WFUsrAccLev FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrAccLev = 3) AND (WFUsrCod <> ( :AV8WFUsrCod)) AND (WFUsrCod <> ( 'WFENGINE')) ORDER BY WFUsrAccLev, WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG2, 1,1,false,true)
             };
          }
      }

      /// <summary>
      /// Copies column 1 (the user code, read with length 40) and column 2 (the access level, as a
      /// short) into the buffers for cursor 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// Binds the user code from the first parameter object to position 1, which is the
      /// :AV8WFUsrCod placeholder.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

      private static string _GXflowDataStore=null;

      private static string _GXflowDBSchema=null;

      private static string _GXFlowDeclareRI=null;

   }

}
