/*
 * Copies every row returned by cursor 0 into cursor 1, one row at a time. execute or executeSubmit
 * first calls initialize, which builds the one-element result buffers and the DataStoreProvider.
 * executePrivate then walks cursor 0, copies each row's six columns into the AV variables and runs
 * cursor 1 with them, marking GXA0030 as updated in the smart cache after each run. After the
 * loop, cleanup commits, closes the connections when this instance owns them, and exits. Data
 * store and schema names come from configuration and are cached in static fields.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Resources;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class caconmdconversion : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context, loads the data stores and sets
      /// IsMain, so cleanup later closes the connections itself.
      /// </summary>
      public caconmdconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: the caller's context is shared and IsMain stays false, so
      /// cleanup commits but leaves the caller's connections open.
      /// </summary>
      public caconmdconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. initialize must come first because it creates
      /// pr_default and the buffers that the loop reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread pool thread using a fresh instance with its own context, seeded
      /// from this context's submit configuration. The call returns at once without waiting for the
      /// work.
      /// </summary>
      public void executeSubmit( )
      {
         caconmdconversion objcaconmdconversion;
         objcaconmdconversion = new caconmdconversion();
         objcaconmdconversion.context.SetSubmitInitialConfig(context);
         objcaconmdconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcaconmdconversion);
      }

      /// <summary>
      /// Thread pool entry point: the state object is the fresh instance, not this one. Any
      /// exception is written to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((caconmdconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor CACONMDCON2 */
         pr_default.execute(0);
         // Each pass handles the row that cursor 0 currently holds, and readNext at the bottom
         // advances it. The loop ends when status 101 is reported; with no rows the body never
         // runs and only cleanup happens.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The result buffers are one-element arrays refilled on each fetch, so index 0 holds
            // the current row's value.
            A226CACmtVal = CACONMDCON2_A226CACmtVal[0];
            A4CAMtId = CACONMDCON2_A4CAMtId[0];
            A6CAMtAppId = CACONMDCON2_A6CAMtAppId[0];
            A39CAConVers = CACONMDCON2_A39CAConVers[0];
            A43CAConLng = CACONMDCON2_A43CAConLng[0];
            A37CAConId = CACONMDCON2_A37CAConId[0];
            // Row values are copied into the AV variables because cursor 1's parameter array is
            // built from them, in exactly this order.
            AV2CAConId = A37CAConId;
            AV3CAConLng = A43CAConLng;
            AV4CAConVers = A39CAConVers;
            AV5CAMtAppId = A6CAMtAppId;
            AV6CAMtId = A4CAMtId;
            AV7CACmtVal = A226CACmtVal;
            /* Using cursor CACONMDCON3 */
            pr_default.execute(1, new Object[] {AV2CAConId, AV3CAConLng, AV4CAConVers, AV5CAMtAppId, AV6CAMtId, AV7CACmtVal});
            // Cursor 1 is closed right after its run, and its status is still read below to set
            // the error state.
            pr_default.close(1);
            // GXA0030 is marked as updated in the smart cache after every insert attempt, whether
            // or not it succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0030");
            // Gx_err and Gx_emsg are overwritten for each row, so after the loop they reflect only
            // the last row. A status of 1 from cursor 1 sets error 1 with the GXM_noupdate
            // message; any other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs here, inside executePrivate, so both the direct path and the submitted
         // path commit and exit without a separate call.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens before the connections are closed, so rows inserted by the loop are
         // kept.
         context.CommitDataStores( "CAConMdConversion");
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

      public override void initialize( )
      {
         scmdbuf = "";
         // The order of these buffers must match the result positions the helper writes for cursor
         // 0, because the provider hands this array group to it.
         CACONMDCON2_A226CACmtVal = new string[] {""} ;
         CACONMDCON2_A4CAMtId = new string[] {""} ;
         CACONMDCON2_A6CAMtAppId = new long[1] ;
         CACONMDCON2_A39CAConVers = new int[1] ;
         CACONMDCON2_A43CAConLng = new string[] {""} ;
         CACONMDCON2_A37CAConId = new long[1] ;
         A226CACmtVal = "";
         A4CAMtId = "";
         A43CAConLng = "";
         AV3CAConLng = "";
         AV6CAMtId = "";
         AV7CACmtVal = "";
         Gx_emsg = "";
         // Cursor 0 gets the six result buffers. Cursor 1 gets an empty group because it returns
         // no rows.
         pr_default = new DataStoreProvider(context, new caconmdconversion__default(),
            new Object[][] {
                new Object[] {
               CACONMDCON2_A226CACmtVal, CACONMDCON2_A4CAMtId, CACONMDCON2_A6CAMtAppId, CACONMDCON2_A39CAConVers, CACONMDCON2_A43CAConLng, CACONMDCON2_A37CAConId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// These static caches are shared by all instances: the first configuration read fills them
      /// and later instances reuse the value.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private int A39CAConVers ;
      private int GIGXA0030 ;
      private int AV4CAConVers ;
      private long A6CAMtAppId ;
      private long A37CAConId ;
      private long AV2CAConId ;
      private long AV5CAMtAppId ;
      private String scmdbuf ;
      private String A226CACmtVal ;
      private String A4CAMtId ;
      private String A43CAConLng ;
      private String AV3CAConLng ;
      private String AV6CAMtId ;
      private String AV7CACmtVal ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] CACONMDCON2_A226CACmtVal ;
      private string[] CACONMDCON2_A4CAMtId ;
      private long[] CACONMDCON2_A6CAMtAppId ;
      private int[] CACONMDCON2_A39CAConVers ;
      private string[] CACONMDCON2_A43CAConLng ;
      private long[] CACONMDCON2_A37CAConId ;

      /// <summary>
      /// Reads GXflowDataStore from configuration once and falls back to "Default" when the key is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema plus a dot, so schema WF yields "WF.", or an empty string when no schema
      /// is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

   }

}
