/*
 * Holds seven GeneXus procedures that supply data for property editing: four build lists of
 * SdtComboItem from a domain's values, one builds a fixed list of SdtPropertyDefinition, one
 * returns a default property value, and one returns an ownership flag. Every procedure has the
 * same lifecycle. A constructor either creates its own context (IsMain true) or reuses the
 * caller's (IsMain false). execute or executeUdp then stores the inputs, calls initialize to reset
 * working fields and Gx_err, and runs executePrivate, which always ends by calling cleanup.
 * executeSubmit instead runs executePrivate on a fresh instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns one combo item per string from gxdomainshowobjectsby.getValues(), keeping the order
   /// the domain returns them in.
   /// </summary>
   public class showobjectsbycomboitems : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds a private GxContext, loads the data stores into it and
      /// sets IsMain, so cleanup will close this context's connections.
      /// </summary>
      public showobjectsbycomboitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public showobjectsbycomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result collection is created before initialize runs, and initialize never touches
      /// Gxm2rootcol. A second execute on the same instance therefore starts from an empty
      /// collection instead of appending to the previous one.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Runs the same steps as execute but hands the collection back as the return value; the copy
      /// into the aP0_Gxm2rootcol field plays no part in the result.
      /// </summary>
      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Returns at once. The work runs on a separate instance built with the parameterless
      /// constructor, so it has its own context and IsMain true. That instance fills its own
      /// Gxm2rootcol on a pool thread, while the out value is read from this instance's field.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         showobjectsbycomboitems objshowobjectsbycomboitems;
         objshowobjectsbycomboitems = new showobjectsbycomboitems();
         objshowobjectsbycomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         // SetSubmitInitialConfig is given the caller's context and must run before initialize,
         // because initialize writes Gx_err into the worker's context.
         objshowobjectsbycomboitems.context.SetSubmitInitialConfig(context);
         objshowobjectsbycomboitems.initialize();
         // executePrivateCatch receives the worker instance as its state object and casts it back
         // to this class.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objshowobjectsbycomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Any exception is written to the event log under a fixed source string and then rethrown
      /// with a bare throw, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((showobjectsbycomboitems)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Domain collections are read with a 1-based index. With three values, GetString runs for
         // indexes 1, 2 and 3, and the loop stops when the index reaches 4 > 3. With no values,
         // the body never runs and the caller gets an empty collection.
         AV11GXV2 = 1;
         AV10GXV1 = gxdomainshowobjectsby.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            // A new SdtComboItem is created for each value, so every entry in the result is a
            // separate object.
            Gxm1comboitem = new SdtComboItem(context);
            // The item is added first and its fields are assigned afterwards through the same
            // reference.
            Gxm2rootcol.Add(Gxm1comboitem, 0);
            Gxm1comboitem.gxTpr_Value = AV5Value;
            // Only Value carries the domain string; Text is always left empty here.
            Gxm1comboitem.gxTpr_Text = "";
            AV11GXV2 = (int)(AV11GXV2+1);
         }
         // cleanup is reached only after the whole loop succeeds. If getValues or Add throws,
         // cleanup is skipped.
         cleanup();
      }

      /// <summary>
      /// Shared teardown: cursors are closed first, connections only when this instance owns its
      /// context, and exitApplication is always called last.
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

      /// <summary>
      /// No cursors are opened by this procedure, so the body is empty.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and clears Gx_err on the context before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based position in AV10GXV1 during the loop.
      /// </summary>
      private int AV11GXV2 ;
      /// <summary>
      /// String value currently being copied into a combo item.
      /// </summary>
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      /// <summary>
      /// Strings returned by the domain's getValues.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10GXV1 ;
      /// <summary>
      /// Result collection handed to the caller.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection Gxm2rootcol ;
      /// <summary>
      /// Combo item most recently created in the loop.
      /// </summary>
      private SdtComboItem Gxm1comboitem ;
   }

   /// <summary>
   /// Same pattern as showobjectsbycomboitems, with the strings taken from
   /// gxdomaingxquerygxtype.getValues().
   /// </summary>
   public class gxtypecomboitems : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owns a private context and loads data stores into it; cleanup closes its connections.
      /// </summary>
      public gxtypecomboitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public gxtypecomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh collection is created on each call, so repeated runs do not accumulate items.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// The out value comes from this instance, while the queued worker fills its own collection.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         gxtypecomboitems objgxtypecomboitems;
         objgxtypecomboitems = new gxtypecomboitems();
         objgxtypecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         objgxtypecomboitems.context.SetSubmitInitialConfig(context);
         objgxtypecomboitems.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgxtypecomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs and rethrows any failure raised on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxtypecomboitems)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Same 1-based loop: N domain values yield N items in domain order, and an empty domain
         // yields an empty list.
         AV11GXV2 = 1;
         AV10GXV1 = gxdomaingxquerygxtype.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            Gxm1comboitem = new SdtComboItem(context);
            // Added before Value and Text are assigned.
            Gxm2rootcol.Add(Gxm1comboitem, 0);
            Gxm1comboitem.gxTpr_Value = AV5Value;
            Gxm1comboitem.gxTpr_Text = "";
            AV11GXV2 = (int)(AV11GXV2+1);
         }
         // Skipped if anything in the loop throws.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for the standalone instance.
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
      /// Clears the working fields and Gx_err before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11GXV2 ;
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection Gxm2rootcol ;
      private SdtComboItem Gxm1comboitem ;
   }

   /// <summary>
   /// Same pattern again, with the strings taken from gxdomainqueryviewerxaxislabels.getValues().
   /// </summary>
   public class xaxislabelscomboitems : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone construction with its own context and data stores.
      /// </summary>
      public xaxislabelscomboitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Reuses the caller's context without taking ownership of its connections.
      /// </summary>
      public xaxislabelscomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection is recreated on every call.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Runs asynchronously on a separate instance; the out value is this instance's field.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         xaxislabelscomboitems objxaxislabelscomboitems;
         objxaxislabelscomboitems = new xaxislabelscomboitems();
         objxaxislabelscomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         objxaxislabelscomboitems.context.SetSubmitInitialConfig(context);
         objxaxislabelscomboitems.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objxaxislabelscomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Event-log entry, then rethrow.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((xaxislabelscomboitems)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The index starts at 1 and ends at Count inclusive, as in the other combo procedures.
         AV11GXV2 = 1;
         AV10GXV1 = gxdomainqueryviewerxaxislabels.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            Gxm1comboitem = new SdtComboItem(context);
            Gxm2rootcol.Add(Gxm1comboitem, 0);
            Gxm1comboitem.gxTpr_Value = AV5Value;
            // Text stays empty; the consumer gets only the value string.
            Gxm1comboitem.gxTpr_Text = "";
            AV11GXV2 = (int)(AV11GXV2+1);
         }
         cleanup();
      }

      /// <summary>
      /// Connection closing depends on IsMain.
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
      /// Resets the fields and Gx_err before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11GXV2 ;
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection Gxm2rootcol ;
      private SdtComboItem Gxm1comboitem ;
   }

   /// <summary>
   /// Returns a fixed list of four text-typed property definitions and reads no data source.
   /// </summary>
   public class userpropdefinitions : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Own context, marked as main.
      /// </summary>
      public userpropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shared context, not main.
      /// </summary>
      public userpropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Uses a PropertyDefinition collection instead of the ComboItem one used by the combo
      /// procedures.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Queues executePrivate for a separate instance; the out value is read from this instance.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         userpropdefinitions objuserpropdefinitions;
         objuserpropdefinitions = new userpropdefinitions();
         objuserpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objuserpropdefinitions.context.SetSubmitInitialConfig(context);
         objuserpropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objuserpropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs and rethrows failures from the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userpropdefinitions)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Builds, in order, Name, FirstName, LastName and Email. Each is added before its fields
         // are set and gets an empty display name and the type "Text". To add a property, repeat
         // the create/Add/assign block before cleanup.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Name";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "FirstName";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "LastName";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Email";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         // Runs once all four definitions have been added.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true.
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
      /// Only the working definition and Gx_err are reset; the result collection is set by the
      /// entry points.
      /// </summary>
      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
   }

   /// <summary>
   /// Maps a property id to its default value string.
   /// </summary>
   public class getkbobjectpropertydefaultvalue : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone construction with its own context.
      /// </summary>
      public getkbobjectpropertydefaultvalue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context.
      /// </summary>
      public getkbobjectpropertydefaultvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is reset to empty before the run, so the caller never gets a value left over
      /// from an earlier call.
      /// </summary>
      public void execute( string aP0_KBObjectPropertyId ,
                           out string aP1_KBObjectPropertyValue )
      {
         this.AV8KBObjectPropertyId = aP0_KBObjectPropertyId;
         this.AV9KBObjectPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_KBObjectPropertyValue=this.AV9KBObjectPropertyValue;
      }

      /// <summary>
      /// Same steps as execute, with the value returned directly.
      /// </summary>
      public string executeUdp( string aP0_KBObjectPropertyId )
      {
         this.AV8KBObjectPropertyId = aP0_KBObjectPropertyId;
         this.AV9KBObjectPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_KBObjectPropertyValue=this.AV9KBObjectPropertyValue;
         return AV9KBObjectPropertyValue ;
      }

      /// <summary>
      /// The worker instance gets the id, but the out value is this instance's field and is not
      /// filled by the queued work.
      /// </summary>
      public void executeSubmit( string aP0_KBObjectPropertyId ,
                                 out string aP1_KBObjectPropertyValue )
      {
         getkbobjectpropertydefaultvalue objgetkbobjectpropertydefaultvalue;
         objgetkbobjectpropertydefaultvalue = new getkbobjectpropertydefaultvalue();
         objgetkbobjectpropertydefaultvalue.AV8KBObjectPropertyId = aP0_KBObjectPropertyId;
         objgetkbobjectpropertydefaultvalue.AV9KBObjectPropertyValue = "" ;
         objgetkbobjectpropertydefaultvalue.context.SetSubmitInitialConfig(context);
         objgetkbobjectpropertydefaultvalue.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetkbobjectpropertydefaultvalue);
         aP1_KBObjectPropertyValue=this.AV9KBObjectPropertyValue;
      }

      /// <summary>
      /// Logs and rethrows.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbobjectpropertydefaultvalue)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // StrCmp returning 0 means the id equals "Owner". Both branches assign the empty string,
         // so every id currently yields "".
         if ( StringUtil.StrCmp(AV8KBObjectPropertyId, "Owner") == 0 )
         {
            AV9KBObjectPropertyValue = "";
         }
         else
         {
            AV9KBObjectPropertyValue = "";
         }
         // Always reached, since neither branch can throw.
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
      /// No working fields to reset apart from Gx_err.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8KBObjectPropertyId ;
      private string AV9KBObjectPropertyValue ;
      private string aP1_KBObjectPropertyValue ;
   }

   /// <summary>
   /// Answers true when the object's Owner property is empty, or when it equals the id of an
   /// SdtGAMUser created on this context.
   /// </summary>
   public class isownerorhasnoowner : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Own context and data stores, marked as main.
      /// </summary>
      public isownerorhasnoowner( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context.
      /// </summary>
      public isownerorhasnoowner( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts as false and is then always overwritten by executePrivate.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectType ,
                           string aP2_KBObjectName ,
                           out bool aP3_IsOwnerOrHasNoOwner )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV18KBObjectType = aP1_KBObjectType;
         this.AV17KBObjectName = aP2_KBObjectName;
         this.AV15IsOwnerOrHasNoOwner = false ;
         initialize();
         executePrivate();
         aP3_IsOwnerOrHasNoOwner=this.AV15IsOwnerOrHasNoOwner;
      }

      /// <summary>
      /// Same as execute, with the flag returned directly.
      /// </summary>
      public bool executeUdp( string aP0_MetaId ,
                              string aP1_KBObjectType ,
                              string aP2_KBObjectName )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV18KBObjectType = aP1_KBObjectType;
         this.AV17KBObjectName = aP2_KBObjectName;
         this.AV15IsOwnerOrHasNoOwner = false ;
         initialize();
         executePrivate();
         aP3_IsOwnerOrHasNoOwner=this.AV15IsOwnerOrHasNoOwner;
         return AV15IsOwnerOrHasNoOwner ;
      }

      /// <summary>
      /// The worker receives the inputs, but the out flag is this instance's field, still false at
      /// that point.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectType ,
                                 string aP2_KBObjectName ,
                                 out bool aP3_IsOwnerOrHasNoOwner )
      {
         isownerorhasnoowner objisownerorhasnoowner;
         objisownerorhasnoowner = new isownerorhasnoowner();
         objisownerorhasnoowner.AV13MetaId = aP0_MetaId;
         objisownerorhasnoowner.AV18KBObjectType = aP1_KBObjectType;
         objisownerorhasnoowner.AV17KBObjectName = aP2_KBObjectName;
         objisownerorhasnoowner.AV15IsOwnerOrHasNoOwner = false ;
         objisownerorhasnoowner.context.SetSubmitInitialConfig(context);
         objisownerorhasnoowner.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objisownerorhasnoowner);
         aP3_IsOwnerOrHasNoOwner=this.AV15IsOwnerOrHasNoOwner;
      }

      /// <summary>
      /// Logs and rethrows failures from the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((isownerorhasnoowner)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // An empty translation type is passed to getkbobjectproperty.
         AV16TranslationType = "";
         // The value seeded into GXt_char1 is never read, because it is passed as an out argument
         // and overwritten by the call.
         GXt_char1 = AV14OwnerGUID;
         // Reads the "Owner" property of the object identified by meta id, type and name.
         new getkbobjectproperty(context ).execute(  AV13MetaId,  AV18KBObjectType,  AV17KBObjectName,  "Owner",  AV16TranslationType, out  GXt_char1) ;
         AV14OwnerGUID = GXt_char1;
         // An empty owner counts as "no owner" and yields true without consulting SdtGAMUser.
         if ( StringUtil.StrCmp(AV14OwnerGUID, "") == 0 )
         {
            AV15IsOwnerOrHasNoOwner = true;
         }
         else
         {
            // An exact string comparison: for example, an owner "abc" and a user id "abc" give
            // true, while "abc" and "ABC" give false.
            AV15IsOwnerOrHasNoOwner = (bool)((StringUtil.StrCmp(AV14OwnerGUID, new SdtGAMUser(context).getid())==0));
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for the standalone instance, then calls exitApplication.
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
      /// Clears the working strings and Gx_err before each run.
      /// </summary>
      public override void initialize( )
      {
         AV16TranslationType = "";
         AV14OwnerGUID = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV13MetaId ;
      private string AV18KBObjectType ;
      private string AV17KBObjectName ;
      private string AV16TranslationType ;
      private string AV14OwnerGUID ;
      private string GXt_char1 ;
      private bool AV15IsOwnerOrHasNoOwner ;
      private bool aP3_IsOwnerOrHasNoOwner ;
   }

   /// <summary>
   /// Same combo pattern, with the strings taken from gxdomaingxqueryfiltertype.getValues().
   /// </summary>
   public class filtercomboitems : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Own context and data stores, marked as main.
      /// </summary>
      public filtercomboitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context.
      /// </summary>
      public filtercomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result collection is recreated on each call.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Runs asynchronously; the caller's out value is this instance's field, not the worker's
      /// list.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         filtercomboitems objfiltercomboitems;
         objfiltercomboitems = new filtercomboitems();
         objfiltercomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         objfiltercomboitems.context.SetSubmitInitialConfig(context);
         objfiltercomboitems.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objfiltercomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs and rethrows.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((filtercomboitems)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // 1-based walk over the domain values; for example, two values give items for indexes 1
         // and 2.
         AV11GXV2 = 1;
         AV10GXV1 = gxdomaingxqueryfiltertype.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            Gxm1comboitem = new SdtComboItem(context);
            // Added before its fields are set.
            Gxm2rootcol.Add(Gxm1comboitem, 0);
            Gxm1comboitem.gxTpr_Value = AV5Value;
            Gxm1comboitem.gxTpr_Text = "";
            AV11GXV2 = (int)(AV11GXV2+1);
         }
         // Reached only after the loop completes.
         cleanup();
      }

      /// <summary>
      /// Connection closing depends on IsMain.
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
      /// Resets the working fields and Gx_err before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11GXV2 ;
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV10GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection Gxm2rootcol ;
      private SdtComboItem Gxm1comboitem ;
   }

}
