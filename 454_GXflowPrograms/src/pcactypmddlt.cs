/*
 * Runs one database cursor on the GXflow data store with a type id and an application id. It then
 * marks CACtypMd as updated in the smart cache and releases its resources. The parameterless
 * constructor builds its own context, so cleanup later closes that context's connections. The
 * other constructor reuses a caller's context and leaves its connections open. The execute entry
 * copies both arguments into fields, builds the cursor provider in initialize, and runs
 * ExecutePrivate, which ends in cleanup; the application id is copied back by reference
 * afterwards.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pcactypmddlt : GXProcedure
   {
      public pcactypmddlt( )
      {
         // A standalone run owns this fresh context, which is why IsMain is set to true below.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pcactypmddlt( IGxContext context )
      {
         this.context = context;
         // A shared context belongs to the caller, so IsMain false stops cleanup from closing its
         // connections.
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because ExecutePrivate uses pr_default, which
      /// initialize creates.
      /// </summary>
      public void execute( long aP0_CACtypId ,
                           ref long aP1_CACtypAppId )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV9CACtypAppId = aP1_CACtypAppId;
         initialize();
         ExecutePrivate();
         aP1_CACtypAppId=this.AV9CACtypAppId;
      }

      public long executeUdp( long aP0_CACtypId )
      {
         // The ref argument is the private field aP1_CACtypAppId, so the application id sent in is
         // whatever that field holds: zero on a fresh instance.
         execute(aP0_CACtypId, ref aP1_CACtypAppId);
         return AV9CACtypAppId ;
      }

      /// <summary>
      /// Stores the arguments like execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The value copied back is whatever AV9CACtypAppId
      /// holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_CACtypId ,
                                 ref long aP1_CACtypAppId )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV9CACtypAppId = aP1_CACtypAppId;
         SubmitImpl();
         aP1_CACtypAppId=this.AV9CACtypAppId;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Using cursor P00FQ2 */
         pr_default.execute(0, new Object[] {AV8CACtypId, AV9CACtypAppId});
         // Cursor 0 has just run with the type id and the application id, in that order. The
         // provider binds parameters by that order.
         pr_default.close(0);
         // Marks CACtypMd as updated so the smart cache does not keep serving results that predate
         // this statement.
         pr_default.SmartCacheProvider.SetUpdated("CACtypMd") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The inner empty object array is the output buffer list for cursor 0, which returns no
         // columns.
         pr_default = new DataStoreProvider(context, new pcactypmddlt__default(),
            new Object[][]
            {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
      }

      private long AV8CACtypId ;
      private long AV9CACtypAppId ;
      private long aP1_CACtypAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These static fields cache the configuration value for the process. The first read looks up
      /// GXflowDataStore and falls back to "Default" when the key is absent; later reads skip the
      /// lookup.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the table qualifier for SQL text: a schema of "wf" gives "wf.", and an empty schema
      /// gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

   }

}
