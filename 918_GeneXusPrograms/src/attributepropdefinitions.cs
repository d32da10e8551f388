/*
 * Builds the fixed list of property definitions for an attribute: Name, Description, Class, Type,
 * Length, Decimals, Signed and Picture. Each has an empty display name and a value type of Text,
 * Integer or Boolean. Only Type gets an editor: a combo editor with one config item that holds the
 * data type choices as a JSON string. Each entry point (execute, executeUdp, executeSubmit) first
 * creates an empty result collection and runs initialize. executePrivate then fills that
 * collection and ends by calling cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using System.Threading;
   public class attributepropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context, loads the data stores into it, sets the
      /// default theme and marks the instance as main, so cleanup will close this context's
      /// connections at the end of the run.
      /// </summary>
      public attributepropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public attributepropdefinitions( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh collection is made on every call, so entries never pile up across runs. It reaches
      /// the caller only after executePrivate has filled it.
      /// </summary>
      public void execute( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// The work runs on a new instance with its own context, which gets the caller's context
      /// through SetSubmitInitialConfig, and is queued on the thread pool. The method returns right
      /// after queuing and does not wait for executePrivate to run.
      /// </summary>
      public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         attributepropdefinitions objattributepropdefinitions;
         objattributepropdefinitions = new attributepropdefinitions();
         objattributepropdefinitions.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objattributepropdefinitions.context.SetSubmitInitialConfig(context);
         objattributepropdefinitions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objattributepropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Thread pool callback. It casts the state back to the queued instance and runs its work; on
      /// failure it writes the exception to the event log, then throws it again on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((attributepropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Every entry follows the same steps: create a definition, add it to the result
         // collection, then set its name, an empty display name and its value type.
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
         Gxm1propertydefinition.gxTpr_Name = "Class";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Type";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
         // The editor config is a single key/value item. Its key is "ComboItems" and its value is
         // the option list serialized to JSON.
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
         Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
         Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
         // The temporary collection is seeded from AV7ComboItems and replaced through the out
         // argument of attdatatypecomboitems. It is then copied back, so AV7ComboItems ends up
         // holding the returned options.
         GXt_objcol_SdtComboItem2 = AV7ComboItems;
         new GeneXus.Programs.attdatatypecomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
         AV7ComboItems = GXt_objcol_SdtComboItem2;
         Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Length";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Integer";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Decimals";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Integer";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Signed";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Boolean";
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Picture";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         // cleanup runs as the last step of the work itself, so every entry point, the queued one
         // included, tears down after the list is filled.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain), then calls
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
      /// Gives each working field a fresh object and resets the context's error code to 0. The
      /// result collection is left alone here because each entry point creates it before calling
      /// this.
      /// </summary>
      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV7ComboItems = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         GXt_objcol_SdtComboItem2 = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private IGxCollection aP0_Gxm2rootcol ;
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
