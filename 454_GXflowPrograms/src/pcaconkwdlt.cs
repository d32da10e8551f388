/*
 * Deletes the CAConKw rows that match one composite key taken from an SdtCAConIdKeySDT, then
 * records in the smart cache provider that the table changed. pcaconkwdlt copies the key's id,
 * language and version into fields and runs the one cursor, P00FO2, that pcaconkwdlt__default
 * defines. The SQL of that cursor carries the optional configured schema prefix. Callers must go
 * through execute, which runs initialize to build the data store provider before ExecutePrivate
 * uses it. Both classes read configuration once and keep the values in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pcaconkwdlt : GXProcedure
   {
      public pcaconkwdlt( )
      {
         // Standalone construction creates its own context and loads the data stores; IsMain set
         // to true makes cleanup close the connections this instance opened.
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pcaconkwdlt( IGxContext context )
      {
         // With a caller's context IsMain stays false, so cleanup leaves the shared connections
         // open for the caller.
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      private string GXflowDataStore
      {
         get
         {
            // Read from configuration on first use and kept in a static field shared by all
            // instances; when the key is absent the store name falls back to Default.
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // A configured schema such as wf yields the prefix "wf.", so the table reference
            // becomes wf.[CAConKw]; an empty schema adds nothing.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         this.AV8CAConIdKey = aP0_CAConIdKey;
         // initialize must run first, because it creates pr_default, which ExecutePrivate
         // dereferences.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         this.AV8CAConIdKey = aP0_CAConIdKey;
         // Only stores the key before handing off to SubmitImpl; initialize is not called on this
         // path.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The DELETE removes every CAConKw row whose id, language and version all equal the key's
         // values, so a key that matches no row removes nothing.
         AV9CAConId = AV8CAConIdKey.gxTpr_Caconid;
         AV10CAConLng = AV8CAConIdKey.gxTpr_Caconlng;
         AV11CAConVers = AV8CAConIdKey.gxTpr_Caconvers;
         /* Using cursor P00FO2 */
         pr_default.execute(0, new Object[] {AV9CAConId, AV10CAConLng, AV11CAConVers});
         pr_default.close(0);
         // Records in the smart cache provider that CAConKw was modified by this delete.
         pr_default.SmartCacheProvider.SetUpdated("CAConKw") ;
         // cleanup closes the cursors, closes connections only when this instance owns its
         // context, then calls ExitApp.
         cleanup();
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

      public override void initialize( )
      {
         AV10CAConLng = "";
         // The provider gets one buffer list per cursor; P00FO2 returns no columns, so its list is
         // empty and nothing is read back.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pcaconkwdlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private int AV11CAConVers ;
      private long AV9CAConId ;
      private string AV10CAConLng ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private SdtCAConIdKeySDT AV8CAConIdKey ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   public class pcaconkwdlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         // An UpdateCursor is used because P00FO2 is a DELETE with no result set.
         cursors[0] = new UpdateCursor(def[0]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the SQL text, including the schema prefix read at that moment, is
         // built once and reused by every helper instance.
         if ( def == null )
         {
            Object[] prmP00FO2;
            // Parameter order must match the placeholders and the object array passed by
            // ExecutePrivate: id as Int64, language as NChar of length 3, version as Int32.
            prmP00FO2 = new Object[] {
            new ParDef("@AV9CAConId",GXType.Int64,10,0) ,
            new ParDef("@AV10CAConLng",GXType.NChar,3,0) ,
            new ParDef("@AV11CAConVers",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00FO2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConKw]  WHERE [CAConId] = @AV9CAConId and [CAConLng] = @AV10CAConLng and [CAConVers] = @AV11CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FO2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor yields no rows to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding of the values is delegated to DataStoreHelperBase.
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }
}
