/*
 * Recomputes the visibility flag of preferences that depend, directly or through a chain, on a
 * changed preference. ExecutePrivate seeds a work list with the given id and value. For each item,
 * it reads every WFPref row whose WFPrefDepId is that id and sets WFPrefVis to "Y" when the row's
 * WFPrefDepVal matches the item's value, or "N" otherwise. It writes that flag back and adds the
 * row's own id and stored value to the list, so the row's dependents are handled in a later pass.
 * The pwfpropagatepreferencevisibility__default helper supplies the SELECT (cursor 0) and the
 * UPDATE (cursor 1), and copies each fetched row into the P00PN2 buffers that initialize creates.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Messaging;
using System.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfpropagatepreferencevisibility : GXProcedure
   {
      public pwfpropagatepreferencevisibility( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both stores are looked up by name: "GAM" directly, and the default one through the
         // GXflowDataStore setting.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfpropagatepreferencevisibility( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously, and initialize must come before ExecutePrivate because it builds the
      /// work list, the row buffers and pr_default.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV15WFPrefValue = aP1_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV15WFPrefValue = aP1_WFPrefValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The seed item is the changed preference itself, and its id and value drive the first
         // pass.
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV8preference.gxTpr_Id = AV12WFPrefId;
         AV8preference.gxTpr_Value = AV15WFPrefValue;
         AV9preferences.Add(AV8preference, 0);
         while ( AV9preferences.Count > 0 )
         {
            // Item(1) and RemoveItem(1) take the first entry off the list, and the outer loop ends
            // only when no entries remain.
            AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
            AV9preferences.RemoveItem(1);
            AV20WFPrefDepId = AV8preference.gxTpr_Id;
            AV21WFPrefDepVal = AV8preference.gxTpr_Value;
            /* Using cursor P00PN2 */
            pr_default.execute(0, new Object[] {AV20WFPrefDepId});
            // Cursor 0 was just opened for the current item's id and selects every row with that
            // WFPrefDepId under update locks; rows are read until the cursor reports status 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
               A752WFPrefVis = P00PN2_A752WFPrefVis[0];
               A85WFPrefId = P00PN2_A85WFPrefId[0];
               A83WFPrefValue = P00PN2_A83WFPrefValue[0];
               // Example: for item (5, "A"), a row with WFPrefDepId 5 and WFPrefDepVal "A" becomes
               // "Y", and one with WFPrefDepVal "B" becomes "N".
               if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
               {
                  A752WFPrefVis = "Y";
               }
               else
               {
                  A752WFPrefVis = "N";
               }
               // The dependent is queued with its stored WFPrefValue, not with its new visibility,
               // so its own dependents are compared against that stored value in a later pass.
               AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
               AV8preference.gxTpr_Id = A85WFPrefId;
               AV8preference.gxTpr_Value = A83WFPrefValue;
               AV9preferences.Add(AV8preference, 0);
               /* Using cursor P00PN3 */
               pr_default.execute(1, new Object[] {A752WFPrefVis, A85WFPrefId});
               // Cursor 1 has just changed only WFPrefVis of the row with this WFPrefId; it is
               // closed after each update, while cursor 0 stays open until its rows run out.
               pr_default.close(1);
               // Marks WFPref as changed for the smart cache after every write.
               pr_default.SmartCacheProvider.SetUpdated("WFPref");
               pr_default.readNext(0);
            }
            // Closed before the next work item, which reopens cursor 0 with a different id.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         // Each run starts with a fresh, empty work list.
         AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable");
         AV21WFPrefDepVal = "";
         // One-element arrays act as the row buffers that getResults overwrites for each fetched
         // row.
         P00PN2_A756WFPrefDepId = new short[1] ;
         P00PN2_A757WFPrefDepVal = new string[] {""} ;
         P00PN2_A752WFPrefVis = new string[] {""} ;
         P00PN2_A85WFPrefId = new short[1] ;
         P00PN2_A83WFPrefValue = new string[] {""} ;
         A757WFPrefDepVal = "";
         A752WFPrefVis = "";
         A83WFPrefValue = "";
         // Buffer sets are indexed by cursor. Cursor 0 gets the five P00PN2 arrays in the same
         // order in which getResults writes buf[0] to buf[4]. Cursor 1 gets none because the
         // UPDATE returns no rows.
         this.pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
            new Object[][] {
                new Object[] {
               P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV12WFPrefId ;
      private short AV20WFPrefDepId ;
      private short A756WFPrefDepId ;
      private short A85WFPrefId ;
      private string A752WFPrefVis ;
      private string AV15WFPrefValue ;
      private string AV21WFPrefDepVal ;
      private string A757WFPrefDepVal ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
      private IDataStoreProvider pr_default ;
      private short[] P00PN2_A756WFPrefDepId ;
      private string[] P00PN2_A757WFPrefDepVal ;
      private string[] P00PN2_A752WFPrefVis ;
      private short[] P00PN2_A85WFPrefId ;
      private string[] P00PN2_A83WFPrefValue ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Example: a schema of "wf" makes the SQL read wf.[WFPref], and an empty schema leaves
            // the table unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Declares the SQL used by the procedure and maps fetched columns into its buffers; the data
   /// store it names comes from the GXflowDataStore setting.
   /// </summary>
   public class pwfpropagatepreferencevisibility__default : GeneXus.Data.NTier.DataStoreHelperBase ,
      GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions, including the schema prefix built into their SQL text,
      /// are created once and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number that the procedure uses: 0 is the row-reading
         // SELECT and 1 is the UPDATE.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       } ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00PN2;
           prmP00PN2 = new Object[] {
           new ParDef("@AV20WFPrefDepId",GXType.Int16,4,0)
           };
           Object[] prmP00PN3;
           prmP00PN3 = new Object[] {
           new ParDef("@WFPrefVis",GXType.NVarChar,1,0) ,
           new ParDef("@WFPrefId",GXType.Int16,4,0)
           };
          // P00PN2 reads with UPDLOCK, so the rows it returns hold update locks while P00PN3
          // rewrites their WFPrefVis by WFPrefId in the same loop.
          def = new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P00PN2", "SELECT [WFPrefDepId], [WFPrefDepVal], [WFPrefVis], [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefDepId] = @AV20WFPrefDepId ORDER BY [WFPrefDepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN2,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00PN3", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefVis]=@WFPrefVis  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PN3)
          };
       }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 5 follow the SELECT list; WFPrefVis is read as a
               // one-character string, which matches the one-character parameter of the UPDATE.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      public pwfpropagatepreferencevisibility__default( )
      {
      }
      /// <summary>
      /// Explicit interface implementation that forwards to the inherited setParameters.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
      {
         this.setParameters(a, b, c);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
