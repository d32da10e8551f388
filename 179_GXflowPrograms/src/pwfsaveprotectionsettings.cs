/*
 * Writes a protection settings object back to the WFPref table and then refreshes dependent state.
 * executePrivate walks the preference rows of group 104 with one cursor. For each row it re-reads
 * the row by id with a locking select, picks the new value from the settings by preference id, and
 * updates the row. The nested helper classes define these cursors, bind their parameters and copy
 * result columns into the one-element buffers that initialize registers. After the loop it clears
 * the settings cache, runs pwfrecalculatelicenseauthorizedproduct and commits the data stores.
 */
using System;
using System.Configuration;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs
{
   public class pwfsaveprotectionsettings : GXProcedure
   {
      /// <summary>
      /// Main-program construction: it creates its own context, loads the data stores, and resolves
      /// both the GAM store and the configured GXflow store before any execute call.
      /// </summary>
      public pwfsaveprotectionsettings( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup will not close its connections; both stores are
      /// still resolved here.
      /// </summary>
      public pwfsaveprotectionsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller's settings object is kept by reference and is only read, never replaced.
      /// </summary>
      public void execute( SdtWFSDTProtectionSettings aP0_settings )
      {
         this.AV8settings = aP0_settings;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The background copy holds the same settings reference the caller passed, and it is
      /// initialized here before being queued on the thread pool.
      /// </summary>
      public void executeSubmit( SdtWFSDTProtectionSettings aP0_settings )
      {
         pwfsaveprotectionsettings objpwfsaveprotectionsettings;
         objpwfsaveprotectionsettings = new pwfsaveprotectionsettings();
         objpwfsaveprotectionsettings.AV8settings = aP0_settings;
         objpwfsaveprotectionsettings.context.SetSubmitInitialConfig(context);
         objpwfsaveprotectionsettings.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwfsaveprotectionsettings));
      }

      /// <summary>
      /// Logs a failure from the background run to the event log and rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfsaveprotectionsettings)(stateInfo)).executePrivate();
         }
         catch ( Exception exc )
         {
            GXUtil.SaveToEventLog("SaltoStable", exc);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00PR3 */
         pr_default.execute(1);
         // Cursor 1 lists the group-104 rows ordered by group and id; the loop ends when getStatus
         // returns 101.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // These values come from the one-element buffers that getResults fills for each
            // fetched row.
            A760WFPrefGrpId = P00PR3_A760WFPrefGrpId[0];
            A85WFPrefId = P00PR3_A85WFPrefId[0];
            /* Using cursor P00PR2 */
            pr_default.execute(0, new Object[] {A85WFPrefId});
            // Cursor 0 re-selects the same row by id with FOR UPDATE, which locks it until the
            // commit. If the row is no longer found, the update for that id is skipped.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A760WFPrefGrpId = P00PR2_A760WFPrefGrpId[0];
               A83WFPrefValue = P00PR2_A83WFPrefValue[0];
               A85WFPrefId = P00PR2_A85WFPrefId[0];
               // The id decides which settings field becomes the new value. An id with no branch
               // keeps the value just read, so the update writes it back unchanged.
               if ( A85WFPrefId == 1100 )
               {
                  A83WFPrefValue = AV8settings.gxTpr_Host;
               }
               else
               {
                  if ( A85WFPrefId == 1125 )
                  {
                     A83WFPrefValue = AV8settings.gxTpr_User;
                  }
                  else
                  {
                     if ( A85WFPrefId == 1126 )
                     {
                        // GXt_char1 is seeded with the stored value before pwfencstr sets it. The
                        // stored text is the encrypted form, which pwfgetprotectionsettings passes
                        // through pwfdecstr when reading.
                        GXt_char1 = A83WFPrefValue;
                        new pwfencstr(context ).execute(  AV8settings.gxTpr_Password, out  GXt_char1) ;
                        A83WFPrefValue = GXt_char1;
                     }
                     else
                     {
                        if ( A85WFPrefId == 1128 )
                        {
                           // Str formats the value to width 10 with no decimals and Trim removes
                           // the padding, so a Method of 3 is stored as "3".
                           A83WFPrefValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8settings.gxTpr_Method), 10, 0));
                        }
                        else
                        {
                           if ( A85WFPrefId == 1127 )
                           {
                              // Flags are stored as "1" or "0", the texts that
                              // pwfgetprotectionsettings compares against "1".
                              if ( AV8settings.gxTpr_Generatelog )
                              {
                                 A83WFPrefValue = "1";
                              }
                              else
                              {
                                 A83WFPrefValue = "0";
                              }
                           }
                           else
                           {
                              if ( A85WFPrefId == 1129 )
                              {
                                 if ( AV8settings.gxTpr_Offline )
                                 {
                                    A83WFPrefValue = "1";
                                 }
                                 else
                                 {
                                    A83WFPrefValue = "0";
                                 }
                              }
                           }
                        }
                     }
                  }
               }
               /* Using cursor P00PR4 */
               pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
               // Cursor 2 runs the UPDATE with the value and the id bound in that order. It
               // returns no rows, so it is closed at once.
               pr_default.close(2);
               // Marks WFPref as updated in the configured store's smart cache for each row
               // written.
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
            }
            // The locking cursor is closed for each row before the outer cursor moves to the next
            // one.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         // After all rows are updated, these two procedures run on the same context before the
         // single commit below.
         new pwfclearsettingscache(context ).execute();
         new pwfrecalculatelicenseauthorizedproduct(context ).execute();
         // Commits the context's data stores, including every row update from the loop; the row
         // locks taken by the FOR UPDATE selects are held until this point.
         context.CommitDataStores( "pwfsaveprotectionsettings",pr_default);
         AV9WFProtection.close();
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this object owns its context, then exits through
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
      /// Result buffers are one-element arrays because getResults writes index 0. Their order in
      /// the pr_default list must match the helper's cursor order: P00PR2 buffers first, then
      /// P00PR3, then an empty entry for the update cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00PR3_A760WFPrefGrpId = new short[1] ;
         P00PR3_A85WFPrefId = new short[1] ;
         P00PR2_A760WFPrefGrpId = new short[1] ;
         P00PR2_A83WFPrefValue = new string[] {""} ;
         P00PR2_A85WFPrefId = new short[1] ;
         A83WFPrefValue = "";
         GXt_char1 = "";
         // Created on each initialize and closed at the end of executePrivate.
         AV9WFProtection = new SdtWFProtection(context);
         // The GAM provider is built with no buffer entries, matching a helper that defines no
         // cursors.
         pr_gam = new DataStoreProvider(context, new pwfsaveprotectionsettings__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new pwfsaveprotectionsettings__default(),
            new Object[][]{
                new Object[]{
               P00PR2_A760WFPrefGrpId, P00PR2_A83WFPrefValue, P00PR2_A85WFPrefId
               }
               , new Object[] {
               P00PR3_A760WFPrefGrpId, P00PR3_A85WFPrefId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A760WFPrefGrpId ;
      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string GXt_char1 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00PR3_A760WFPrefGrpId ;
      private short[] P00PR3_A85WFPrefId ;
      private short[] P00PR2_A760WFPrefGrpId ;
      private string[] P00PR2_A83WFPrefValue ;
      private short[] P00PR2_A85WFPrefId ;
      private IDataStoreProvider pr_gam ;
      private SdtWFSDTProtectionSettings AV8settings ;
      private SdtWFProtection AV9WFProtection ;
      /// <summary>
      /// Decides which configured store dsDefault and the default helper use; the name is cached in
      /// a static field after the first read.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// A non-empty schema gets a trailing dot, for example "wf" becomes "wf."; otherwise the
      /// result is empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

   }

   /// <summary>
   /// Helper for the GAM store: it defines no cursors and binds or reads nothing.
   /// </summary>
   public class pwfsaveprotectionsettings__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Cursor definitions for the configured GXflow store, indexed as executePrivate uses them: 0 is
   /// the locking select by id, 1 is the group-104 listing, and 2 is the value update.
   /// </summary>
   public class pwfsaveprotectionsettings__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /* Start of Cachevars */
      private static string _GXflowDataStore ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private static string _GXFlowDeclareRI ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      /// <summary>
      /// Returns the configured store name, so this helper follows GXflowDataStore rather than a
      /// fixed name.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The order here fixes the indexes used by pr_default.execute, getResults and setParameters.
      /// The two selects are ForEach cursors and the third is an update cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// The definitions are built once into the static def array and shared by every instance.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PR2;
            prmP00PR2 = new Object[] {
            new Object[] {"WFPrefId",GXType.Int16,4,0}
            };
            Object[] prmP00PR3;
            prmP00PR3 = new Object[] {
            };
            Object[] prmP00PR4;
            // WFPrefValue is bound as a varchar of length 100, the same length getResults uses
            // when reading it. The parameter order, value then id, matches the UPDATE placeholders
            // and the array passed from executePrivate.
            prmP00PR4 = new Object[] {
            new Object[] {"WFPrefValue",GXType.VarChar,100,0} ,
            new Object[] {"WFPrefId",GXType.Int16,4,0}
            };
            def = new CursorDef[] {
                new CursorDef("P00PR2", "SELECT WFPrefGrpId, WFPrefValue, WFPrefId FROM WFPref WHERE WFPrefId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PR2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00PR3", "SELECT WFPrefGrpId, WFPrefId FROM WFPref WHERE (WFPrefGrpId = 104) AND (WFPrefGrpId = 104) ORDER BY WFPrefGrpId, WFPrefId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PR3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00PR4", "UPDATE WFPref SET WFPrefValue=?  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PR4)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize: cursor 0 fills group,
      /// value and id, and cursor 1 fills group and id. The update cursor returns nothing.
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
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      /// <summary>
      /// Binds positional parameters: cursor 0 takes the id, and cursor 2 takes the value and then
      /// the id; cursor 1 has none. The casts require the object array to hold a short and a string
      /// in those slots.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
         }
      }

   }

}
