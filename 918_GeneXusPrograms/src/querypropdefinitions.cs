/*
 * Builds the property definitions for a query: Name, Description, Folder, MaxRows,
 * RemoveDuplicates, Modified and Owner. Each has an empty display name and a Text or Boolean value
 * type. Folder and RemoveDuplicates carry combo editors; their options are fetched from helper
 * procedures and stored as a JSON string in a "ComboItems" config item. The Folder options depend
 * on the MetaId the caller passes in. Each entry point stores MetaId, creates an empty result
 * collection and runs initialize, then executePrivate fills the list and calls cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using System.Threading;
   public class querypropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates and loads its own context and sets IsMain, so cleanup closes
      /// that context's connections when the run ends.
      /// </summary>
      public querypropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public querypropdefinitions( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// MetaId is kept in a field because executePrivate takes no arguments and reads it from
      /// there when it fetches the Folder options. A new result collection is created on every
      /// call.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           out GeneXus.Utils.IGxCollection aP1_Gxm2rootcol )
      {
         this.AV24MetaId = aP0_MetaId;
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same steps as execute, but the filled collection is returned instead of passed out.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId )
      {
         this.AV24MetaId = aP0_MetaId;
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// MetaId and a new collection are set on a separate instance before it is queued, because
      /// the queued run reads them from that instance's fields. The method returns right after
      /// queuing and does not wait for the work to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 out GeneXus.Utils.IGxCollection aP1_Gxm2rootcol )
      {
         querypropdefinitions objquerypropdefinitions;
         objquerypropdefinitions = new querypropdefinitions();
         objquerypropdefinitions.AV24MetaId = aP0_MetaId;
         objquerypropdefinitions.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objquerypropdefinitions.context.SetSubmitInitialConfig(context);
         objquerypropdefinitions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objquerypropdefinitions);
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Pool-thread wrapper. It runs the queued instance's work, logs any exception to the event
      /// log and throws it again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((querypropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Every definition is created, added to the result collection, and then given its name,
         // empty display name and value type.
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Name";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Description";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Folder";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
         Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
         Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
         // The Folder options are fetched for the stored MetaId. They pass through the temporary
         // collection as an out argument and are copied back into AV7ComboItems before being
         // serialized.
         GXt_objcol_SdtComboItem2 = AV7ComboItems;
         new GeneXus.Programs.queryfoldercomboitems(context ).execute(  AV24MetaId, out  GXt_objcol_SdtComboItem2) ;
         AV7ComboItems = GXt_objcol_SdtComboItem2;
         Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         // MaxRows is typed as Text, not Integer, and has no editor.
         Gxm1propertydefinition.gxTpr_Name = "MaxRows";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "RemoveDuplicates";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Boolean";
         // RemoveDuplicates is Boolean but still gets a combo editor. Its choices come from
         // booleancomboitems.
         Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
         Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
         Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
         // AV7ComboItems still holds the Folder options at this point; the out call replaces them.
         // The Folder value was already serialized to JSON above, so this replacement does not
         // change it.
         GXt_objcol_SdtComboItem2 = AV7ComboItems;
         new GeneXus.Programs.booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
         AV7ComboItems = GXt_objcol_SdtComboItem2;
         Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Modified";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Owner";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication.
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
      /// Gives each working field a fresh object and resets the context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV7ComboItems = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         GXt_objcol_SdtComboItem2 = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV24MetaId ;
      private IGxCollection aP1_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection AV7ComboItems ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection GXt_objcol_SdtComboItem2 ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
      private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
   }

}
