/*
 * Five procedures share one pattern. One builds a toolbar holding a single disabled "Delete"
 * button and hands it back to the caller. The other four are thin forwarders: each stores its
 * parameters in fields, then calls, through ClassLoader.Execute, a class named like itself with a
 * leading "a", passing the same values in the same order. Every procedure can run in two ways:
 * execute works on the calling thread, while executeSubmit copies the inputs into a fresh instance
 * that has its own context and queues it on the thread pool. The IsMain flag, fixed by the
 * constructor used, decides whether cleanup closes the context's database connections.
 */
using System;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Resources ;
using GeneXus.Procedure ;
using GeneXus.XML ;
using GeneXus.Search ;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Builds a toolbar object for the caller. It reads no database and takes no inputs, so repeated
   /// runs produce the same toolbar except for the icon URL, which depends on the current theme.
   /// </summary>
   public class gamobjectpermissionstoolbar : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the entry point. It builds its own context and loads the data
      /// stores, and marks itself IsMain so that cleanup closes the connections of that private
      /// context.
      /// </summary>
      public gamobjectpermissionstoolbar( )
      {
         context = new GxContext( ) ;
         // Data stores are loaded before anything else touches the new context, so later calls on
         // it find the stores registered.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         // The theme is set here because executePrivate resolves the button icon through
         // context.GetTheme(). A procedure built with the other constructor uses whatever theme
         // the caller's context already holds.
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections that the caller still owns.
      /// </summary>
      public gamobjectpermissionstoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// No resources are held between calls, so there is nothing to release.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. A new toolbar is created on every call, so a toolbar returned by an
      /// earlier call is never changed by a later run.
      /// </summary>
      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         // The toolbar must exist before executePrivate runs, because executePrivate adds the
         // button to its Buttons collection and sets its Separateall flag.
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         // The out parameter receives the toolbar only after executePrivate has finished filling
         // it.
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Follows the same steps as execute but returns the toolbar instead of using an out
      /// parameter. The private aP0 field is set along the way, but only the return value reaches
      /// the caller.
      /// </summary>
      public SdtgxuiToolbar executeUdp( )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// Queues the build on a thread-pool thread and returns at once without waiting for it. The
      /// worker is built with the parameterless constructor, so it has its own context with IsMain
      /// true and the "GXquery" theme.
      /// </summary>
      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         gamobjectpermissionstoolbar objgamobjectpermissionstoolbar;
         objgamobjectpermissionstoolbar = new gamobjectpermissionstoolbar();
         objgamobjectpermissionstoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         // Copies the submit-time settings of the caller's context into the worker's new context
         // before the worker is initialized.
         objgamobjectpermissionstoolbar.context.SetSubmitInitialConfig(context);
         objgamobjectpermissionstoolbar.initialize();
         // The worker instance is passed as the callback state, and executePrivateCatch casts it
         // back. The build therefore runs on the worker's fields, not on this instance's fields.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgamobjectpermissionstoolbar);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception from the build is written to the event log under
      /// this procedure's fixed key and then rethrown. By then executeSubmit has already returned,
      /// so its caller never sees the exception.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamobjectpermissionstoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Creates one button, puts it into the toolbar's Buttons collection, and sets its id, empty
      /// text and tooltip, themed icon, type, and disabled state. It then turns Separateall off and
      /// finishes with cleanup.
      /// </summary>
      void executePrivate( )
      {
         // This replaces the button that initialize created, so each run adds a new button object
         // to the toolbar.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         // The button is added first and its properties are set afterwards, on the same variable.
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         // The icon is looked up by its image identifier in the current theme, then turned into a
         // URL through convertURL. With the parameterless constructor, the theme is "GXquery".
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // The button starts out disabled. Enabling it is left to whatever receives the toolbar.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm2gxuitoolbar.gxTpr_Separateall = false;
         // Cleanup runs as the last step of the build, for both the synchronous path and the
         // queued path.
         cleanup();
      }

      /// <summary>
      /// Closes any cursors, then closes connections only when this instance owns its context
      /// (IsMain). It always ends with exitApplication, unlike the four forwarders below, whose
      /// cleanup stops after closing connections.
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
      /// This procedure opens no cursors, so the method is empty. It is kept so that cleanup runs
      /// its usual sequence.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called by execute, executeUdp and executeSubmit before executePrivate. It resets the
      /// context's error code so that a value left over from an earlier call cannot carry into this
      /// run.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the toolbar for the out parameter. Only executeUdp writes it on the synchronous
      /// path, and executeSubmit writes it to the out parameter.
      /// </summary>
      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
   }

}

namespace GeneXus.Programs {
   /// <summary>
   /// Forwards five strings to the class GeneXus.Programs.aaddorupdateattributerestrictionajax,
   /// which is resolved by name at run time. The last string carries the restriction properties as
   /// JSON and is passed through without being read.
   /// </summary>
   public class addorupdateattributerestrictionajax : GXProcedure
   {
      /// <summary>
      /// Entry-point constructor. It creates and loads its own context, then takes handles to ten
      /// named data stores from it. Because IsMain is true, cleanup will close this context's
      /// connections.
      /// </summary>
      public addorupdateattributerestrictionajax( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // Each of these lookups asks the context for a data store by name and keeps the handle in
         // a field.
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context and looks up
      /// the same ten data stores there, and IsMain false leaves the caller's connections open
      /// after the run.
      /// </summary>
      public addorupdateattributerestrictionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. The parameters are copied into AV fields first, because
      /// executePrivate reads those fields and not the arguments themselves.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectTypePermission ,
                           string aP2_KBObjectNamePermission ,
                           string aP3_AttNameRestriction ,
                           string aP4_RestrictionPropertiesJSON )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3KBObjectTypePermission = aP1_KBObjectTypePermission;
         this.AV4KBObjectNamePermission = aP2_KBObjectNamePermission;
         this.AV5AttNameRestriction = aP3_AttNameRestriction;
         this.AV6RestrictionPropertiesJSON = aP4_RestrictionPropertiesJSON;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, copies the five values into it, and
      /// queues it on the thread pool. Nothing is returned, and the call does not wait for the
      /// forwarded procedure to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectTypePermission ,
                                 string aP2_KBObjectNamePermission ,
                                 string aP3_AttNameRestriction ,
                                 string aP4_RestrictionPropertiesJSON )
      {
         addorupdateattributerestrictionajax objaddorupdateattributerestrictionajax;
         objaddorupdateattributerestrictionajax = new addorupdateattributerestrictionajax();
         objaddorupdateattributerestrictionajax.AV2MetaId = aP0_MetaId;
         objaddorupdateattributerestrictionajax.AV3KBObjectTypePermission = aP1_KBObjectTypePermission;
         objaddorupdateattributerestrictionajax.AV4KBObjectNamePermission = aP2_KBObjectNamePermission;
         objaddorupdateattributerestrictionajax.AV5AttNameRestriction = aP3_AttNameRestriction;
         objaddorupdateattributerestrictionajax.AV6RestrictionPropertiesJSON = aP4_RestrictionPropertiesJSON;
         // The worker's context takes its initial submit configuration from the caller's context
         // before the worker's error code is reset.
         objaddorupdateattributerestrictionajax.context.SetSubmitInitialConfig(context);
         objaddorupdateattributerestrictionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objaddorupdateattributerestrictionajax);
      }

      /// <summary>
      /// Pool-thread wrapper. An exception from the forwarded call is logged under the same key the
      /// other procedures use, then rethrown after executeSubmit has already returned.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((addorupdateattributerestrictionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      /// <summary>
      /// Packs the fields into an argument array and calls the target's execute method through
      /// ClassLoader.Execute, with this context as the constructor argument. Cleanup follows.
      /// </summary>
      void executePrivate( )
      {
         // The order must match the target's execute signature. For example, the values ("m", "T",
         // "N", "A", "{}") reach the target as exactly those five strings, in that order.
         args = new Object[] {(string)AV2MetaId, (string)AV3KBObjectTypePermission, (string)AV4KBObjectNamePermission, (string)AV5AttNameRestriction, (string)AV6RestrictionPropertiesJSON};
         // The target is named by assembly and full class name. It is constructed with this
         // procedure's context, so it shares this context's connections and error state.
         GeneXus.Metadata.ClassLoader.Execute("aaddorupdateattributerestrictionajax", "GeneXus.Programs.aaddorupdateattributerestrictionajax", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true. Unlike the toolbar procedure, this
      /// cleanup does not call exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the context error code before each run. execute and executeSubmit both call it
      /// before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// These ten data store handles are filled by both constructors and are not read anywhere in
      /// this class.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string AV2MetaId ;
      private string AV3KBObjectTypePermission ;
      private string AV4KBObjectNamePermission ;
      private string AV5AttNameRestriction ;
      /// <summary>
      /// A JSON text that this class stores and forwards as-is, without parsing it.
      /// </summary>
      private string AV6RestrictionPropertiesJSON ;
      /// <summary>
      /// Rebuilt on every executePrivate call. It holds the values sent to the target, in signature
      /// order.
      /// </summary>
      private Object[] args ;
   }

   /// <summary>
   /// Forwards a meta id, an object type, a role id and a user GUID to
   /// GeneXus.Programs.aupdategamobjectpermissionsajax, which is resolved at run time. Its
   /// structure matches the forwarder above.
   /// </summary>
   public class updategamobjectpermissionsajax : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It uses a private context with IsMain true, so cleanup closes that
      /// context's connections.
      /// </summary>
      public updategamobjectpermissionsajax( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context. With IsMain false, the forwarded call runs on the caller's
      /// connections and leaves them open afterwards.
      /// </summary>
      public updategamobjectpermissionsajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the four inputs, resets the error code, and forwards
      /// them.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           long aP2_RoleId ,
                           string aP3_UserGUID )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3ObjectType = aP1_ObjectType;
         this.AV4RoleId = aP2_RoleId;
         this.AV5UserGUID = aP3_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. The queued worker has its own context, configured from the
      /// caller's context, and this method returns before the worker runs.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID )
      {
         updategamobjectpermissionsajax objupdategamobjectpermissionsajax;
         objupdategamobjectpermissionsajax = new updategamobjectpermissionsajax();
         objupdategamobjectpermissionsajax.AV2MetaId = aP0_MetaId;
         objupdategamobjectpermissionsajax.AV3ObjectType = aP1_ObjectType;
         objupdategamobjectpermissionsajax.AV4RoleId = aP2_RoleId;
         objupdategamobjectpermissionsajax.AV5UserGUID = aP3_UserGUID;
         objupdategamobjectpermissionsajax.context.SetSubmitInitialConfig(context);
         objupdategamobjectpermissionsajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objupdategamobjectpermissionsajax);
      }

      /// <summary>
      /// Logs and rethrows any exception from the queued run, on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updategamobjectpermissionsajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The role id is boxed as a long, so the target's execute must accept a long in the third
         // position. For example, role 7 arrives as the Int64 value 7.
         args = new Object[] {(string)AV2MetaId, (string)AV3ObjectType, (long)AV4RoleId, (string)AV5UserGUID};
         // This uses the same call shape as the other forwarders: construct the target with this
         // context, then invoke execute with args.
         GeneXus.Metadata.ClassLoader.Execute("aupdategamobjectpermissionsajax", "GeneXus.Programs.aupdategamobjectpermissionsajax", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// A numeric role identifier that is forwarded unchanged. It is the only non-string input.
      /// </summary>
      private long AV4RoleId ;
      private string AV2MetaId ;
      private string AV3ObjectType ;
      private string AV5UserGUID ;
      private Object[] args ;
   }

   /// <summary>
   /// Forwards the same four inputs as the previous procedure to
   /// GeneXus.Programs.aloadpermissionstreeinwebsessionajax. What gets loaded, and where it goes,
   /// is decided by that target, not here.
   /// </summary>
   public class loadpermissionstreeinwebsessionajax : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It uses a private context, loads the data stores, and sets IsMain
      /// to true.
      /// </summary>
      public loadpermissionstreeinwebsessionajax( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Embedded constructor. It uses the caller's context, so the target can see the same state
      /// as the caller.
      /// </summary>
      public loadpermissionstreeinwebsessionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The fields are set before initialize and executePrivate run.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           long aP2_RoleId ,
                           string aP3_UserGUID )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3ObjectType = aP1_ObjectType;
         this.AV4RoleId = aP2_RoleId;
         this.AV5UserGUID = aP3_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a separate instance and returns immediately. Results of the forwarded call are not
      /// passed back through this method.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID )
      {
         loadpermissionstreeinwebsessionajax objloadpermissionstreeinwebsessionajax;
         objloadpermissionstreeinwebsessionajax = new loadpermissionstreeinwebsessionajax();
         objloadpermissionstreeinwebsessionajax.AV2MetaId = aP0_MetaId;
         objloadpermissionstreeinwebsessionajax.AV3ObjectType = aP1_ObjectType;
         objloadpermissionstreeinwebsessionajax.AV4RoleId = aP2_RoleId;
         objloadpermissionstreeinwebsessionajax.AV5UserGUID = aP3_UserGUID;
         objloadpermissionstreeinwebsessionajax.context.SetSubmitInitialConfig(context);
         objloadpermissionstreeinwebsessionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objloadpermissionstreeinwebsessionajax);
      }

      /// <summary>
      /// Pool-thread wrapper with logging and rethrow, like the other procedures.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((loadpermissionstreeinwebsessionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Argument order is meta id, object type, role id, user GUID, and it has to match the
         // target's execute.
         args = new Object[] {(string)AV2MetaId, (string)AV3ObjectType, (long)AV4RoleId, (string)AV5UserGUID};
         GeneXus.Metadata.ClassLoader.Execute("aloadpermissionstreeinwebsessionajax", "GeneXus.Programs.aloadpermissionstreeinwebsessionajax", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Leaves the caller's connections open when the instance was built with the caller's
      /// context.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears any error code left in the context before forwarding.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private long AV4RoleId ;
      private string AV2MetaId ;
      private string AV3ObjectType ;
      private string AV5UserGUID ;
      private Object[] args ;
   }

   /// <summary>
   /// Forwards meta id, object type, role id and user GUID to
   /// GeneXus.Programs.agetnewqueryrestrictionajax. This class returns nothing to its caller, so
   /// any result has to travel through state shared with the target.
   /// </summary>
   public class getnewqueryrestrictionajax : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It owns its context, and cleanup closes that context's
      /// connections.
      /// </summary>
      public getnewqueryrestrictionajax( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Embedded constructor. It shares the context passed in, so the target's effects on that
      /// context are visible to the caller.
      /// </summary>
      public getnewqueryrestrictionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs and forwards them at once, on the calling thread.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           long aP2_RoleId ,
                           string aP3_UserGUID )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3ObjectType = aP1_ObjectType;
         this.AV4RoleId = aP2_RoleId;
         this.AV5UserGUID = aP3_UserGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the forward on a pool thread, using a worker with its own context.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 long aP2_RoleId ,
                                 string aP3_UserGUID )
      {
         getnewqueryrestrictionajax objgetnewqueryrestrictionajax;
         objgetnewqueryrestrictionajax = new getnewqueryrestrictionajax();
         objgetnewqueryrestrictionajax.AV2MetaId = aP0_MetaId;
         objgetnewqueryrestrictionajax.AV3ObjectType = aP1_ObjectType;
         objgetnewqueryrestrictionajax.AV4RoleId = aP2_RoleId;
         objgetnewqueryrestrictionajax.AV5UserGUID = aP3_UserGUID;
         objgetnewqueryrestrictionajax.context.SetSubmitInitialConfig(context);
         objgetnewqueryrestrictionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetnewqueryrestrictionajax);
      }

      /// <summary>
      /// Logs any failure from the worker and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getnewqueryrestrictionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Four values go to the target in signature order. The role id is boxed as a long.
         args = new Object[] {(string)AV2MetaId, (string)AV3ObjectType, (long)AV4RoleId, (string)AV5UserGUID};
         GeneXus.Metadata.ClassLoader.Execute("agetnewqueryrestrictionajax", "GeneXus.Programs.agetnewqueryrestrictionajax", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// Connections close only when IsMain is true.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the error code before the forward.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private long AV4RoleId ;
      private string AV2MetaId ;
      private string AV3ObjectType ;
      private string AV5UserGUID ;
      private Object[] args ;
   }

   /// <summary>
   /// Forwards a meta id, an object type and an object name to
   /// GeneXus.Programs.aaddattributepermissionajax. It takes three strings and no role or user.
   /// </summary>
   public class addattributepermissionajax : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own loaded context and IsMain true.
      /// </summary>
      public addattributepermissionajax( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context, and IsMain false keeps its
      /// connections open after the run.
      /// </summary>
      public addattributepermissionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point for the three-string forward.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectTypePermission ,
                           string aP2_KBObjectNamePermission )
      {
         this.AV2MetaId = aP0_MetaId;
         this.AV3KBObjectTypePermission = aP1_KBObjectTypePermission;
         this.AV4KBObjectNamePermission = aP2_KBObjectNamePermission;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. It copies the three values into a new instance and queues it on
      /// the thread pool.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectTypePermission ,
                                 string aP2_KBObjectNamePermission )
      {
         addattributepermissionajax objaddattributepermissionajax;
         objaddattributepermissionajax = new addattributepermissionajax();
         objaddattributepermissionajax.AV2MetaId = aP0_MetaId;
         objaddattributepermissionajax.AV3KBObjectTypePermission = aP1_KBObjectTypePermission;
         objaddattributepermissionajax.AV4KBObjectNamePermission = aP2_KBObjectNamePermission;
         objaddattributepermissionajax.context.SetSubmitInitialConfig(context);
         objaddattributepermissionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objaddattributepermissionajax);
      }

      /// <summary>
      /// Pool-thread wrapper that logs and rethrows any exception from the forward.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((addattributepermissionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Three strings, in the order the target's execute declares them. For example, ("m", "T",
         // "N") arrives as "m", "T", "N".
         args = new Object[] {(string)AV2MetaId, (string)AV3KBObjectTypePermission, (string)AV4KBObjectNamePermission};
         GeneXus.Metadata.ClassLoader.Execute("aaddattributepermissionajax", "GeneXus.Programs.aaddattributepermissionajax", new Object[] {context}, "execute", args);
         cleanup();
      }

      /// <summary>
      /// The same cleanup as the other forwarders, with no exitApplication call.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string AV2MetaId ;
      private string AV3KBObjectTypePermission ;
      private string AV4KBObjectNamePermission ;
      /// <summary>
      /// Rebuilt on each run with the three forwarded values.
      /// </summary>
      private Object[] args ;
   }

}
