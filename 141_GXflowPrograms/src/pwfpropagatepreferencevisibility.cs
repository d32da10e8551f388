/*
 * Propagates a new value of one workflow preference to the visibility flags of the preferences
 * that depend on it, directly or through a chain of dependencies. executePrivate keeps a worklist
 * of (id, value) pairs seeded with the caller's pair. For each pair it walks the WFPref rows whose
 * WFPrefDepId is that id and sets WFPrefVis to "Y" when the row's WFPrefDepVal equals the value
 * and "N" otherwise. It writes each flag back, marks WFPref updated in the smart cache, and queues
 * the row's own id and stored value so its dependents are handled in a later pass. The nested
 * __default helper defines the locking select and the update that pr_default runs by cursor index,
 * and it maps the select's columns into the P00PN2 buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Graphics;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Cache;
using GeneXus.Management;
using GeneXus.WebRemote;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfpropagatepreferencevisibility : GXProcedure
   {
      public pwfpropagatepreferencevisibility( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both the GAM data store and the configured GXflow data store are looked up. The cursors
         // run on the GXflow store (dsDefault), whose smart cache is told about each update.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfpropagatepreferencevisibility( IGxContext context )
      {
         // Shares the caller's context and looks up the data stores there. IsMain false means
         // cleanup leaves the caller's connections open.
         this.context = context;
         this.IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Nothing is returned; the effect of a run is the WFPrefVis updates in WFPref.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV15WFPrefValue = aP1_WFPrefValue;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         // The submitted work runs on a separate instance that has its own worklist and cursors,
         // configured from the current context before initialize.
         pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
         objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
         objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
         objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
         objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
         objpwfpropagatepreferencevisibility.initialize();
         Submit( executePrivateCatch,objpwfpropagatepreferencevisibility);
      }

      /// <summary>
      /// Callback given to Submit: an exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfpropagatepreferencevisibility)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The worklist starts with the changed preference itself, carrying the caller's new
         // value.
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV8preference.gxTpr_Id = AV12WFPrefId;
         AV8preference.gxTpr_Value = AV15WFPrefValue;
         AV9preferences.Add(AV8preference, 0);
         // Runs until the worklist is empty. Each pass takes the item at position 1 and removes
         // it.
         while ( AV9preferences.Count > 0 )
         {
            AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
            AV9preferences.RemoveItem(1);
            AV20WFPrefDepId = AV8preference.gxTpr_Id;
            AV21WFPrefDepVal = AV8preference.gxTpr_Value;
            /* Using cursor P00PN2 */
            pr_default.execute(0, new Object[] {AV20WFPrefDepId});
            // Status 101 from cursor 0 marks the end of the result set.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The single-slot buffers filled by getResults for the current row are copied into
               // the A fields before they are used.
               A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
               A752WFPrefVis = P00PN2_A752WFPrefVis[0];
               A85WFPrefId = P00PN2_A85WFPrefId[0];
               A83WFPrefValue = P00PN2_A83WFPrefValue[0];
               // Example: preference 3 is set to "X". Row 5 with WFPrefDepVal "X" becomes visible
               // ("Y"), and row 6 with WFPrefDepVal "Z" becomes hidden ("N").
               if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
               {
                  A752WFPrefVis = "Y";
               }
               else
               {
                  A752WFPrefVis = "N";
               }
               // The dependent is queued with its own stored WFPrefValue, whether it became
               // visible or not. For example, if row 5 stores "A", the rows with WFPrefDepId 5 are
               // later compared against "A".
               AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
               AV8preference.gxTpr_Id = A85WFPrefId;
               AV8preference.gxTpr_Value = A83WFPrefValue;
               AV9preferences.Add(AV8preference, 0);
               /* Using cursor P00PN3 */
               pr_default.execute(1, new Object[] {A752WFPrefVis, A85WFPrefId});
               pr_default.close(1);
               // Each write marks the WFPref table as updated in the data store's smart cache, so
               // results cached for that table are not reused as current.
               dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
               // Fetching the next row overwrites the P00PN2 buffers, which is why the current
               // row's values were copied first.
               pr_default.readNext(0);
            }
            // Cursor 0 is closed before the next worklist item, because the next pass executes it
            // again with a different id.
            pr_default.close(0);
         }
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         // The worklist is a typed collection of WFSDTPreference items and starts empty on every
         // run.
         AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
         AV21WFPrefDepVal = "";
         scmdbuf = "";
         // Each P00PN2 array holds one value of the current row. Their order in the provider setup
         // below must match the SELECT's column order and the buf indexes in getResults.
         P00PN2_A756WFPrefDepId = new short[1] ;
         P00PN2_A757WFPrefDepVal = new string[] {""} ;
         P00PN2_A752WFPrefVis = new string[] {""} ;
         P00PN2_A85WFPrefId = new short[1] ;
         P00PN2_A83WFPrefValue = new string[] {""} ;
         A757WFPrefDepVal = "";
         A752WFPrefVis = "";
         A83WFPrefValue = "";
         // The provider receives one buffer set per cursor index: index 0 gets the five select
         // buffers, and index 1 gets none because the update returns nothing.
         pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
            new Object[][] {
                new Object[] {
               P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix for table names, "schema." when GXflowDBSchema is set and empty otherwise; the SQL
      /// in the helper class uses its own copy of this property.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private short AV12WFPrefId ;
      private short AV20WFPrefDepId ;
      private short A756WFPrefDepId ;
      private short A85WFPrefId ;
      private string AV15WFPrefValue ;
      private string AV21WFPrefDepVal ;
      private string scmdbuf ;
      private string A757WFPrefDepVal ;
      private string A752WFPrefVis ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers written by getResults for cursor 0, one array per selected
      /// column.
      /// </summary>
      private short[] P00PN2_A756WFPrefDepId ;
      private string[] P00PN2_A757WFPrefDepVal ;
      private string[] P00PN2_A752WFPrefVis ;
      private short[] P00PN2_A85WFPrefId ;
      private string[] P00PN2_A83WFPrefValue ;
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
      private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pr_default. Index 0 is the select and index 1 the
   /// update, matching the numbers used in executePrivate.
   /// </summary>
   public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         // The cursors run on the data store named by the GXflowDataStore setting, "Default" when
         // that setting is absent.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // The definitions are built before the cursors are created; array position 0 becomes the
         // read cursor and position 1 the update cursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by every instance, so the SQL text, including the schema prefix, is
    /// fixed at the first build.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00PN2;
         prmP00PN2 = new Object[] {
         new ParDef("AV20WFPrefDepId",GXType.Int16,4,0)
         };
         Object[] prmP00PN3;
         // WFPrefVis is bound as a one-character NChar ("Y" or "N"), and WFPrefId as a four-digit
         // Int16.
         prmP00PN3 = new Object[] {
         new ParDef("WFPrefVis",GXType.NChar,1,0){ChkEmpty=true} ,
         new ParDef("WFPrefId",GXType.Int16,4,0)
         };
         // The select's FOR UPDATE OF WFPrefVis NOWAIT locks the selected rows; a row already
         // locked by another transaction makes the statement fail instead of wait. The update
         // changes only WFPrefVis, by primary id.
         def= new CursorDef[] {
             new CursorDef("P00PN2", "SELECT WFPrefDepId, WFPrefDepVal, WFPrefVis, WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefDepId = :AV20WFPrefDepId ORDER BY WFPrefDepId  FOR UPDATE OF WFPrefVis NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN2,1, GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P00PN3", "UPDATE " + GXflowDBSchemaPrefix + "WFPref SET WFPrefVis=:WFPrefVis  WHERE WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PN3)
         };
      }
   }

      /// <summary>
      /// Copies columns 1 to 5 of the current cursor 0 row into buf slots 0 to 4, in the SELECT's
      /// order. Strings are read with maximum lengths of 100, 1 and 100.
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
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is left to the base class, which uses the ParDef lists declared in
         // cursorDefinitions.
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

   }

}
