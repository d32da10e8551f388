/*
 * Returns a fixed set of three property definitions, Name, Description and Formula, each typed
 * "Text" with an empty display name. No data is read: executePrivate creates each
 * SdtPropertyDefinition, adds it to the root collection and then sets its fields. Every entry
 * point creates the collection anew before initialize runs, so each call returns just these three
 * items. execute uses an out parameter, executeUdp a return value, and executeSubmit a queued run
 * on a separate instance. Connections are closed in cleanup only when the instance created its own
 * context.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class userdefinedattributepropdefinitions : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone form with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public userdefinedattributepropdefinitions( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested form sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public userdefinedattributepropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out collection is read after executePrivate has added the three definitions.
      /// </summary>
      public void execute( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GeneXus.Utils.IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// The queued instance fills its own collection later on a worker thread. The out parameter
      /// is read from this instance's field instead.
      /// </summary>
      public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         userdefinedattributepropdefinitions objuserdefinedattributepropdefinitions;
         objuserdefinedattributepropdefinitions = new userdefinedattributepropdefinitions();
         objuserdefinedattributepropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objuserdefinedattributepropdefinitions.context.SetSubmitInitialConfig(context);
         objuserdefinedattributepropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objuserdefinedattributepropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((userdefinedattributepropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Each definition is added before its fields are set. The same variable is then pointed
         // at a new instance for the next entry, so the three items are distinct objects.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Name";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Description";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Formula";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance; exitApplication always runs.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         context.Gx_err = 0;
      }

      private GeneXus.Utils.IGxCollection aP0_Gxm2rootcol ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtPropertyDefinition ) )]
      private GeneXus.Utils.IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
   }

}
