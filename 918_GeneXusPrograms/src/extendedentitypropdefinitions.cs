/*
 * Builds a fixed list of two text property definitions, Name and Description, each with an empty
 * display name. Callers get the list through execute's out parameter or executeUdp's return value.
 * executeSubmit instead queues a separate instance on the thread pool. Every entry point allocates
 * a new result collection before initialize and executePrivate run, so repeated calls on one
 * instance do not add up entries.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class extendedentitypropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance owns its context, so cleanup closes the
      /// connections.
      /// </summary>
      public extendedentitypropdefinitions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is shared, and cleanup leaves its connections
      /// open.
      /// </summary>
      public extendedentitypropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same flow as execute, but the list is also returned directly.
      /// </summary>
      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         extendedentitypropdefinitions objextendedentitypropdefinitions;
         // The worker owns a new context, which is seeded from the caller's context before it is
         // queued.
         objextendedentitypropdefinitions = new extendedentitypropdefinitions();
         objextendedentitypropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         objextendedentitypropdefinitions.context.SetSubmitInitialConfig(context);
         objextendedentitypropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objextendedentitypropdefinitions));
         // The out value is this instance's field, not the collection the queued worker fills.
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((extendedentitypropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// The order of the Add calls fixes the result order: Name first, then Description.
      /// </summary>
      void executePrivate( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         // The definition is added first and its properties are assigned afterwards.
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Name";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         // Each entry gets its own new definition object.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Description";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections.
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
         // Placeholder instance. executePrivate replaces it before its first use.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         context.Gx_err = 0;
      }

      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
   }

}
