/*
 * Maps a catalog property id to its default value as a string. "Version" maps to "0";
 * "GAMInitialized", "MultipleRepositories", "UseExternalGAM" and "CorporateLicensesOnly" each map
 * to "False". Any other id maps to an empty string. Callers pick the same entry points as the
 * other procedures: execute with an out value, executeUdp returning the value, or executeSubmit
 * queued on the thread pool. Each path runs initialize and then executePrivate, which ends with
 * cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class getcatalogpropertydefaultvalue : GXProcedure
   {
      public getcatalogpropertydefaultvalue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getcatalogpropertydefaultvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CatPropertyId ,
                           out string aP1_CatPropertyValue )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
      }

      /// <summary>
      /// Returns the default value directly, so it can be used where an expression is needed.
      /// </summary>
      public string executeUdp( string aP0_CatPropertyId )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
         return AV9CatPropertyValue ;
      }

      public void executeSubmit( string aP0_CatPropertyId ,
                                 out string aP1_CatPropertyValue )
      {
         getcatalogpropertydefaultvalue objgetcatalogpropertydefaultvalue;
         objgetcatalogpropertydefaultvalue = new getcatalogpropertydefaultvalue();
         // The id is copied onto the new instance before queuing, because the pool thread works
         // only on that instance's fields.
         objgetcatalogpropertydefaultvalue.AV8CatPropertyId = aP0_CatPropertyId;
         objgetcatalogpropertydefaultvalue.AV9CatPropertyValue = "" ;
         objgetcatalogpropertydefaultvalue.context.SetSubmitInitialConfig(context);
         objgetcatalogpropertydefaultvalue.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetcatalogpropertydefaultvalue);
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcatalogpropertydefaultvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under a fixed source name and rethrows it.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The ids are tested in order with StrCmp and the first match sets the value. For
         // example, "UseExternalGAM" falls through the first three tests and yields "False".
         if ( StringUtil.StrCmp(AV8CatPropertyId, "Version") == 0 )
         {
            AV9CatPropertyValue = "0";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "GAMInitialized") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "MultipleRepositories") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "UseExternalGAM") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else if ( StringUtil.StrCmp(AV8CatPropertyId, "CorporateLicensesOnly") == 0 )
         {
            AV9CatPropertyValue = "False";
         }
         else
         {
            // Unrecognised ids, including an empty id, yield an empty string, which callers see as
            // "no default".
            AV9CatPropertyValue = "";
         }
         // cleanup closes connections only when this instance owns its context.
         cleanup();
      }

      public void cleanup( )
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
      /// No objects need allocating here; it only resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8CatPropertyId ;
      private string AV9CatPropertyValue ;
      private string aP1_CatPropertyValue ;
   }

}
