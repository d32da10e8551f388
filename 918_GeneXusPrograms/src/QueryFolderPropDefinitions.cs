/*
 * Builds the list of property definitions shown for a query folder. Each public entry point stores
 * the MetaId, creates an empty result collection, calls initialize and then executePrivate, which
 * fills the collection with four text properties and ends by calling cleanup. The Folder property
 * gets a combo editor whose items come from queryfoldercomboitems for the same MetaId and are
 * stored as JSON text. An instance built without a context owns a new one and closes its
 * connections in cleanup, while an instance given a context shares the caller's context and leaves
 * its connections open.
 */
using System;
using GeneXus.Application;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class queryfolderpropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context, loads the data stores and sets the
      /// theme; IsMain makes cleanup close this context's connections.
      /// </summary>
      public queryfolderpropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context; IsMain stays false so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public queryfolderpropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result collection must exist before executePrivate runs, because executePrivate adds
      /// every definition to it; the filled collection is handed out only after that.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           out IGxCollection aP1_Gxm2rootcol )
      {
         this.AV6MetaId = aP0_MetaId;
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same steps as execute, but the filled collection is the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId )
      {
         this.AV6MetaId = aP0_MetaId;
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Fills a separate instance made with the standalone constructor, whose context is first
      /// configured from this one, on a thread-pool thread, and returns without waiting for that
      /// work.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 out IGxCollection aP1_Gxm2rootcol )
      {
         queryfolderpropdefinitions objqueryfolderpropdefinitions;
         objqueryfolderpropdefinitions = new queryfolderpropdefinitions();
         objqueryfolderpropdefinitions.AV6MetaId = aP0_MetaId;
         objqueryfolderpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objqueryfolderpropdefinitions.context.SetSubmitInitialConfig(context);
         objqueryfolderpropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( (o) => { executePrivateCatch((queryfolderpropdefinitions)o);}, objqueryfolderpropdefinitions) ;
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log under a fixed source
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((queryfolderpropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Each definition is created, added to the root collection and then given its fields, with
      /// one variable reused for all four.
      /// </summary>
      private void executePrivate( )
      {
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
         Gxm1propertydefinition.gxTpr_Name = "Folder";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
         // The Folder property holds a single editor config entry with the key ComboItems.
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
         Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
         // The helper procedure fills the temporary collection through its out parameter, and the
         // result is kept in AV5ComboItems.
         GXt_objcol_SdtComboItem1 = AV5ComboItems;
         new queryfoldercomboitems(context ).execute( AV6MetaId, out  GXt_objcol_SdtComboItem1) ;
         AV5ComboItems = GXt_objcol_SdtComboItem1;
         // The combo items are stored as JSON text because the config value is a string.
         Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Owner";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a context this instance owns, and then calls
      /// exitApplication.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh working objects and clears the context error code; each entry point calls
      /// this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         context.Gx_err = 0;
      }

      private string AV6MetaId ;
      private IGxCollection aP1_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection AV5ComboItems ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection GXt_objcol_SdtComboItem1 ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
      private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
   }

}
