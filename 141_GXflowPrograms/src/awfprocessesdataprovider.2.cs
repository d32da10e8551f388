/*
 * Holds a data-store helper and three small procedures. pwfproprefchange__default supplies a fixed
 * table of SQL cursors on the CAApp, WFUsers and WFPref1 tables, with an optional configured
 * schema prefix, and reads their rows back into caller buffers. pwfclearprotectioncache empties or
 * trims three named caches. pwfdropnamespace keeps the last dot-separated part of a name.
 * pwftimediff subtracts two time-of-day strings. Each procedure follows the same order: execute
 * copies its arguments into fields, then initialize resets working state, then executePrivate does
 * the work and calls cleanup, which closes connections only when the instance owns its context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;

namespace GXflow.Programs
{
   /// <summary>
   /// Callers refer to cursors by their position in the array from getCursors, and getResults and
   /// getErrorResults switch on those same positions, so reordering the definitions means changing
   /// both switches.
   /// </summary>
   public class pwfproprefchange__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once and then shared by every instance, so the schema prefix read on the first build
      /// stays in the SQL text for the life of the process.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Reads the GXflowDataStore configuration key the first time it is needed and keeps it in a
      /// static field, falling back to "Default" when the key is absent.
      /// </summary>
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

      /// <summary>
      /// Same lazy read as the data store name; a missing key yields an empty schema, which the
      /// prefix property turns into no prefix at all.
      /// </summary>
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

      /// <summary>
      /// For a schema "WF" this yields "WF.", so a table becomes "WF.CAApp"; an empty schema leaves
      /// table names unqualified.
      /// </summary>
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

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursors 1 and 5 are row readers, cursor 9 is a batch insert, and the others run a single
      /// statement; the position of each matches its definition index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new BatchUpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
       };
       }

       /// <summary>
       /// Cursors 1 and 5 lock the single CAApp row with FOR UPDATE NOWAIT, so a row already locked
       /// elsewhere fails at once instead of waiting. Cursors 2 and 6 then write the locked column,
       /// keyed by the CAAppId that was read. Cursor 7 resets the password expiry date of every
       /// user with WFUsrDel and WFUsrInternal both 0. Cursor 8 deletes the WFPref1 rows for
       /// preference 1086, and cursors 9 to 11 insert WFPref1 rows with WFPrefValOrder fixed at 0.
       /// </summary>
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             def = new CursorDef[] {
              new CursorDef("P00HU2", "UPDATE " + GXflowDBSchemaPrefix + "CAApp SET CAAppPathFdr=:CAAppPathFdr  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("CAAppPathFdr",GXType.NVarChar,400,254){Nullable=true,ChkEmpty=true}})
             ,new CursorDef("P00HU3", "SELECT CAAppId, CAAppSchReq FROM " + GXflowDBSchemaPrefix + "CAApp WHERE CAAppId = 1 ORDER BY CAAppId  FOR UPDATE OF CAAppSchReq NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {} ,1, GxCacheFrequency.ALMOST_NEVER,true,true)
             ,new CursorDef("P00HU4", "UPDATE " + GXflowDBSchemaPrefix + "CAApp SET CAAppSchReq=:CAAppSchReq  WHERE CAAppId = :CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("CAAppSchReq",GXType.Int16,1,0){Nullable=true},new ParDef("CAAppId",GXType.Number,10,0)})
             ,new CursorDef("P00HU5", "UPDATE " + GXflowDBSchemaPrefix + "CAApp SET CAAppSchIdxPath=:CAAppSchIdxPath  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("CAAppSchIdxPath",GXType.NVarChar,400,254){Nullable=true,ChkEmpty=true}})
             ,new CursorDef("P00HU6", "UPDATE " + GXflowDBSchemaPrefix + "CAApp SET CAAppCertsFdr=:CAAppCertsFdr  WHERE CAAppId = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("CAAppCertsFdr",GXType.NVarChar,400,254){Nullable=true,ChkEmpty=true}})
             ,new CursorDef("P00HU7", "SELECT CAAppId, CAAppAutInsCert FROM " + GXflowDBSchemaPrefix + "CAApp WHERE CAAppId = 1 ORDER BY CAAppId  FOR UPDATE OF CAAppAutInsCert NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {} ,1, GxCacheFrequency.ALMOST_NEVER,true,true)
             ,new CursorDef("P00HU8", "UPDATE " + GXflowDBSchemaPrefix + "CAApp SET CAAppAutInsCert=:CAAppAutInsCert  WHERE CAAppId = :CAAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("CAAppAutInsCert",GXType.Int16,1,0){Nullable=true},new ParDef("CAAppId",GXType.Number,10,0)})
             ,new CursorDef("P00HU9", "UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrPwdExpDate=TO_DATE('0001-01-01', 'YYYY-MM-DD')  WHERE WFUsrDel = 0 and WFUsrInternal = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {})
             ,new CursorDef("P00HU10", "DELETE FROM " + GXflowDBSchemaPrefix + "WFPref1  WHERE WFPrefId = 1086", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {})
             ,new CursorDef("P00HU11", "INSERT INTO " + GXflowDBSchemaPrefix + "WFPref1(WFPrefId, WFPrefVal, WFPrefText, WFPrefValOrder) VALUES(:WFPrefId, :WFPrefVal, :WFPrefText, 0)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("WFPrefId",GXType.Int16,4,0),new ParDef("WFPrefVal",GXType.NChar,100,0){ChkEmpty=true},new ParDef("WFPrefText",GXType.NChar,20,0){ChkEmpty=true}})
             ,new CursorDef("P00HU12", "INSERT INTO " + GXflowDBSchemaPrefix + "WFPref1(WFPrefId, WFPrefVal, WFPrefText, WFPrefValOrder) VALUES(:WFPrefId, :WFPrefVal, :WFPrefText, 0)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("WFPrefId",GXType.Int16,4,0),new ParDef("WFPrefVal",GXType.NChar,100,0){ChkEmpty=true},new ParDef("WFPrefText",GXType.NChar,20,0){ChkEmpty=true}})
             ,new CursorDef("P00HU13", "INSERT INTO " + GXflowDBSchemaPrefix + "WFPref1(WFPrefId, WFPrefVal, WFPrefText, WFPrefValOrder) VALUES(:WFPrefId, :WFPrefVal, :WFPrefText, 0)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("WFPrefId",GXType.Int16,4,0),new ParDef("WFPrefVal",GXType.NChar,100,0){ChkEmpty=true},new ParDef("WFPrefText",GXType.NChar,20,0){ChkEmpty=true}})
             };
          }
       }

      /// <summary>
      /// Both row cursors return CAAppId and a nullable short column; the third buffer records
      /// whether that column was SQL NULL, because getShort alone cannot tell a NULL apart from a
      /// zero.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Used for the batch insert cursor 9: when a row fails, its id and its 100- and 20-character
      /// texts are read back so the caller can tell which row it was.
      /// </summary>
      public override void getErrorResults( int cursor ,
                                            IFieldGetter rslt ,
                                            Object[] buf )
      {
         switch ( cursor )
         {
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  return;
         }
      }

      /// <summary>
      /// Static, so all helper instances share the one configuration lookup.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
    }

   /// <summary>
   /// Removes cached entries for one user, or for everyone when no user code is given.
   /// </summary>
   public class pwfclearprotectioncache : GXProcedure
   {
      public pwfclearprotectioncache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pwfclearprotectioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance through Submit and logs any exception before rethrowing it.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod )
      {
         pwfclearprotectioncache objpwfclearprotectioncache;
         objpwfclearprotectioncache = new pwfclearprotectioncache();
         objpwfclearprotectioncache.AV11WFUsrCod = aP0_WFUsrCod;
         objpwfclearprotectioncache.context.SetSubmitInitialConfig(context);
         objpwfclearprotectioncache.initialize();
         Submit( executePrivateCatch,objpwfclearprotectioncache);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclearprotectioncache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_IS_NOMINATED");
         AV9cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
         AV10cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
         // The code is right-trimmed only for this test, so a blank or all-space code clears all
         // three caches completely.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
         {
            AV8cacheIsNominated.Clear();
            AV9cacheLastNominatedCheck.Clear();
            AV10cacheLastNominatedCheckOK.Clear();
         }
         else
         {
            // Removal uses the code exactly as passed, trailing spaces included, so the key must
            // match the one used when the entry was stored.
            AV8cacheIsNominated.Remove(AV11WFUsrCod);
            AV9cacheLastNominatedCheck.Remove(AV11WFUsrCod);
            AV10cacheLastNominatedCheckOK.Remove(AV11WFUsrCod);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that built its own context, then ends the run.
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
      /// These placeholder objects are replaced in executePrivate by the named caches from
      /// GetCache.
      /// </summary>
      public override void initialize( )
      {
         AV8cacheIsNominated = new GeneXus.Utils.CacheAPI();
         AV9cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
         AV10cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
         context.Gx_err = 0;
      }

      private string AV11WFUsrCod ;
      private GeneXus.Utils.CacheAPI AV8cacheIsNominated ;
      private GeneXus.Utils.CacheAPI AV9cacheLastNominatedCheck ;
      private GeneXus.Utils.CacheAPI AV10cacheLastNominatedCheckOK ;
   }

   /// <summary>
   /// Returns the final part of a dotted name.
   /// </summary>
   public class pwfdropnamespace : GXProcedure
   {
      public pwfdropnamespace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfdropnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_fullAppName ,
                           out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         initialize();
         executePrivate();
         aP1_app=this.AV10app;
      }

      /// <summary>
      /// Gives the result as a return value; it runs the same path as execute.
      /// </summary>
      public string executeUdp( string aP0_fullAppName )
      {
         execute(aP0_fullAppName, out aP1_app);
         return AV10app ;
      }

      public void executeSubmit( string aP0_fullAppName ,
                                 out string aP1_app )
      {
         pwfdropnamespace objpwfdropnamespace;
         objpwfdropnamespace = new pwfdropnamespace();
         objpwfdropnamespace.AV8fullAppName = aP0_fullAppName;
         objpwfdropnamespace.AV10app = "" ;
         objpwfdropnamespace.context.SetSubmitInitialConfig(context);
         objpwfdropnamespace.initialize();
         Submit( executePrivateCatch,objpwfdropnamespace);
         aP1_app=this.AV10app;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdropnamespace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The input is trimmed first, then split on a regex for a literal dot. With "a.b.c" the
      /// split gives three parts, and the Count of 3 used as an index picks "c". A name with no dot
      /// comes back whole after trimming.
      /// </summary>
      void executePrivate( )
      {
         AV10app = StringUtil.Trim( AV8fullAppName);
         AV9split = GeneXus.Utils.GxRegex.Split(AV10app,"\\.");
         if ( AV9split.Count > 0 )
         {
            // The collection is read with a 1-based index, so passing Count returns the last
            // segment.
            AV10app = AV9split.GetString(AV9split.Count);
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10app = "" ;
         AV9split = new GeneXus.Utils.GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private string AV8fullAppName ;
      private string AV10app ;
      private string aP1_app ;
      private GeneXus.Utils.GxSimpleCollection<string> AV9split ;
   }

   /// <summary>
   /// Finds the difference between two time-of-day strings by giving both of them today's date.
   /// </summary>
   public class pwftimediff : GXProcedure
   {
      public pwftimediff( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwftimediff( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The end time comes first and the start time second; the result is end minus start.
      /// </summary>
      public void execute( string aP0_endTimeC ,
                           string aP1_startTimeC ,
                           out long aP2_tdiff )
      {
         this.AV23endTimeC = aP0_endTimeC;
         this.AV24startTimeC = aP1_startTimeC;
         this.AV15tdiff = 0 ;
         initialize();
         executePrivate();
         aP2_tdiff=this.AV15tdiff;
      }

      public long executeUdp( string aP0_endTimeC ,
                              string aP1_startTimeC )
      {
         execute(aP0_endTimeC, aP1_startTimeC, out aP2_tdiff);
         return AV15tdiff ;
      }

      public void executeSubmit( string aP0_endTimeC ,
                                 string aP1_startTimeC ,
                                 out long aP2_tdiff )
      {
         pwftimediff objpwftimediff;
         objpwftimediff = new pwftimediff();
         objpwftimediff.AV23endTimeC = aP0_endTimeC;
         objpwftimediff.AV24startTimeC = aP1_startTimeC;
         objpwftimediff.AV15tdiff = 0 ;
         objpwftimediff.context.SetSubmitInitialConfig(context);
         objpwftimediff.initialize();
         Submit( executePrivateCatch,objpwftimediff);
         aP2_tdiff=this.AV15tdiff;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwftimediff)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The date is formatted with "/" separators in the language's date_fmt, then a space and
         // the caller's time string are added, so the text can be parsed back as one datetime.
         AV34endTimeC2 = context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")), "/") + " " + AV23endTimeC;
         AV35startTimeC2 = context.localUtil.DToC( Gx_date, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")), "/") + " " + AV24startTimeC;
         // Parsed with the same format used to build the text; a time string that does not fit
         // that format will not parse into the intended moment.
         AV31endTime = context.localUtil.CToT( AV34endTimeC2, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
         AV32startTime = context.localUtil.CToT( AV35startTimeC2, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
         // Both times sit on the same day, so a span that crosses midnight, for example end
         // "01:00" and start "23:00", gives a negative result instead of a two-hour one.
         AV15tdiff = DateTimeUtil.TDiff( AV31endTime, AV32startTime);
         cleanup();
      }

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
      /// Gx_date must be set here, before executePrivate, because both datetime strings are built
      /// from it.
      /// </summary>
      public override void initialize( )
      {
         AV34endTimeC2 = "";
         Gx_date = DateTime.MinValue;
         AV35startTimeC2 = "";
         AV31endTime = (DateTime)(DateTime.MinValue);
         AV32startTime = (DateTime)(DateTime.MinValue);
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private long AV15tdiff ;
      private string AV23endTimeC ;
      private string AV24startTimeC ;
      private string AV34endTimeC2 ;
      private string AV35startTimeC2 ;
      private DateTime AV31endTime ;
      private DateTime AV32startTime ;
      private DateTime Gx_date ;
      private long aP2_tdiff ;
   }
}
