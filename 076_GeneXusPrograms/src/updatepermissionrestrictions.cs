/*
 * Reconciles the property restrictions of a GAM permission, held by either a user or a role, with
 * the children of a treeview node. updatepermissionrestrictions loads the user or role and removes
 * each permission property whose id matches no child's attribute name. If that raised no errors,
 * it then adds or updates a property for each child, using the child's first data item. Removal
 * and add/update are delegated to per-object helper procedures; removepropertyfromrolepermission
 * is the role-side remover, which finds a property by id, removes it, saves the permission on the
 * role and commits. GAM errors are converted into a GXquery error collection returned to the
 * caller, and each pass stops at the first call that leaves errors in it.
 */
using System;
using System.Threading;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Xml.Xsl;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs reach executePrivate only through the AV fields set by the public entry points, so
   /// initialize and executePrivate must run after those fields are assigned.
   /// </summary>
   public class updatepermissionrestrictions : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context, so IsMain is true and cleanup will close its connections.
      /// </summary>
      public updatepermissionrestrictions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false makes cleanup leave that context's connections
      /// open.
      /// </summary>
      public updatepermissionrestrictions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: copies the inputs into fields, starts an empty error collection,
      /// builds the working objects, reconciles, and hands back the accumulated errors.
      /// </summary>
      public void execute( string aP0_ObjectType ,
                           long aP1_RoleId ,
                           string aP2_UserGUID ,
                           SdtGAMPermission aP3_GAMPermission ,
                           SdtgxuiTreeviewNode aP4_RestrictionsNode ,
                           out IGxCollection aP5_GXqueryErrors )
      {
         this.AV38ObjectType = aP0_ObjectType;
         this.AV31RoleId = aP1_RoleId;
         this.AV37UserGUID = aP2_UserGUID;
         this.AV21GAMPermission = aP3_GAMPermission;
         this.AV25RestrictionsNode = aP4_RestrictionsNode;
         // A new collection per call keeps errors from an earlier call on this instance out of the
         // result.
         this.AV41GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // initialize must come before executePrivate because it creates the user and role objects
         // that executePrivate loads.
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV41GXqueryErrors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is returned instead of written to an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_ObjectType ,
                                       long aP1_RoleId ,
                                       string aP2_UserGUID ,
                                       SdtGAMPermission aP3_GAMPermission ,
                                       SdtgxuiTreeviewNode aP4_RestrictionsNode )
      {
         this.AV38ObjectType = aP0_ObjectType;
         this.AV31RoleId = aP1_RoleId;
         this.AV37UserGUID = aP2_UserGUID;
         this.AV21GAMPermission = aP3_GAMPermission;
         this.AV25RestrictionsNode = aP4_RestrictionsNode;
         this.AV41GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV41GXqueryErrors;
         return AV41GXqueryErrors ;
      }

      /// <summary>
      /// Queues the work on the thread pool using a separate instance with its own context,
      /// configured from this context by SetSubmitInitialConfig, and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_ObjectType ,
                                 long aP1_RoleId ,
                                 string aP2_UserGUID ,
                                 SdtGAMPermission aP3_GAMPermission ,
                                 SdtgxuiTreeviewNode aP4_RestrictionsNode ,
                                 out IGxCollection aP5_GXqueryErrors )
      {
         updatepermissionrestrictions objupdatepermissionrestrictions;
         objupdatepermissionrestrictions = new updatepermissionrestrictions();
         objupdatepermissionrestrictions.AV38ObjectType = aP0_ObjectType;
         objupdatepermissionrestrictions.AV31RoleId = aP1_RoleId;
         objupdatepermissionrestrictions.AV37UserGUID = aP2_UserGUID;
         objupdatepermissionrestrictions.AV21GAMPermission = aP3_GAMPermission;
         objupdatepermissionrestrictions.AV25RestrictionsNode = aP4_RestrictionsNode;
         objupdatepermissionrestrictions.AV41GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objupdatepermissionrestrictions.context.SetSubmitInitialConfig(context);
         objupdatepermissionrestrictions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), (object)(objupdatepermissionrestrictions));
         // The out value is read from this calling instance, not from the queued worker, so errors
         // produced by the background run are not returned here.
         aP5_GXqueryErrors=this.AV41GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log under a fixed source name,
      /// then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updatepermissionrestrictions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Exact string comparison; any other ObjectType value, including an empty one, takes the
         // role branch and loads by RoleId.
         if ( StringUtil.StrCmp(AV38ObjectType, "User") == 0 )
         {
            AV39GAMUser.load( AV37UserGUID);
            AV40Success = AV39GAMUser.success();
         }
         else
         {
            AV32GAMRole.load( AV31RoleId);
            AV40Success = AV32GAMRole.success();
         }
         // When the load fails, both passes are skipped and only the load errors are reported, in
         // the else branch.
         if ( AV40Success )
         {
            AV23Restrictions = AV21GAMPermission.gxTpr_Properties;
            // Collections here are indexed from 1, so each counter runs from 1 to Count inclusive.
            AV44GXV1 = 1;
            while ( AV44GXV1 <= AV23Restrictions.Count )
            {
               AV22Restriction = ((SdtGAMProperty)AV23Restrictions.Item(AV44GXV1));
               AV24AttNameRestriction = AV22Restriction.gxTpr_Id;
               AV10Found = false;
               AV45GXV2 = 1;
               // Linear search of the children for one whose attribute name equals this property's
               // id. With no children, Found stays false and every property is removed. Example:
               // properties A, B and C with children named A and C remove only B.
               while ( AV45GXV2 <= AV25RestrictionsNode.gxTpr_Children.Count )
               {
                  AV30TreeNode = ((SdtgxuiTreeviewNode)AV25RestrictionsNode.gxTpr_Children.Item(AV45GXV2));
                  // The attribute name is the element at position 3 of the comma-split child id,
                  // and it is compared exactly with the property id.
                  AV8ColAux = GxRegex.Split(AV30TreeNode.gxTpr_Id,",");
                  AV27AttName = AV8ColAux.GetString(3);
                  if ( StringUtil.StrCmp(AV27AttName, AV24AttNameRestriction) == 0 )
                  {
                     AV10Found = true;
                     if (true) break;
                  }
                  AV45GXV2 = (int)(AV45GXV2+1);
               }
               if ( ! AV10Found )
               {
                  if ( StringUtil.StrCmp(AV38ObjectType, "User") == 0 )
                  {
                     // The temporary variable exists because the helper's errors come back through
                     // an out parameter; its result then replaces the accumulated collection.
                     GXt_objcol_SdtGXqueryError1 = AV41GXqueryErrors;
                     new removepropertyfromuserpermission(context ).execute( AV39GAMUser, AV21GAMPermission, AV24AttNameRestriction, out  GXt_objcol_SdtGXqueryError1) ;
                     AV41GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  else
                  {
                     GXt_objcol_SdtGXqueryError1 = AV41GXqueryErrors;
                     // For the role remover shown below, execute starts from a new error
                     // collection, so AV41GXqueryErrors afterwards holds only what that one call
                     // reported.
                     new removepropertyfromrolepermission(context ).execute( AV32GAMRole, AV21GAMPermission, AV24AttNameRestriction, out  GXt_objcol_SdtGXqueryError1) ;
                     AV41GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  // Leaves the removal pass at the first failing removal; the check below then
                  // skips the add/update pass as well.
                  if ( AV41GXqueryErrors.Count > 0 )
                  {
                     if (true) break;
                  }
               }
               AV44GXV1 = (int)(AV44GXV1+1);
            }
            // Add/update runs only when every removal succeeded; any properties already removed
            // stay removed either way.
            if ( AV41GXqueryErrors.Count == 0 )
            {
               AV46GXV3 = 1;
               while ( AV46GXV3 <= AV25RestrictionsNode.gxTpr_Children.Count )
               {
                  AV30TreeNode = ((SdtgxuiTreeviewNode)AV25RestrictionsNode.gxTpr_Children.Item(AV46GXV3));
                  // Uses the same attribute-name rule as the removal pass, so a child kept there
                  // is written back under the same name.
                  AV8ColAux = GxRegex.Split(AV30TreeNode.gxTpr_Id,",");
                  AV27AttName = AV8ColAux.GetString(3);
                  // The value comes from the first item of the child's Data collection.
                  AV36Property = ((SdtGXqueryPropertyDescriptor)AV30TreeNode.gxTpr_Data.Item(1));
                  if ( StringUtil.StrCmp(AV38ObjectType, "User") == 0 )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV41GXqueryErrors;
                     new addorupdatepropertytouserpermission(context ).execute( AV39GAMUser, AV21GAMPermission, AV27AttName, AV36Property.gxTpr_Value, out  GXt_objcol_SdtGXqueryError1) ;
                     AV41GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  else
                  {
                     GXt_objcol_SdtGXqueryError1 = AV41GXqueryErrors;
                     new addorupdatepropertytorolepermission(context ).execute( AV32GAMRole, AV21GAMPermission, AV27AttName, AV36Property.gxTpr_Value, out  GXt_objcol_SdtGXqueryError1) ;
                     AV41GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  // Stops at the first failing write; properties already added or updated earlier
                  // in this pass are not undone.
                  if ( AV41GXqueryErrors.Count > 0 )
                  {
                     if (true) break;
                  }
                  AV46GXV3 = (int)(AV46GXV3+1);
               }
            }
         }
         else
         {
            // The errors are taken from whichever object failed to load, then converted into
            // GXquery errors.
            if ( StringUtil.StrCmp(AV38ObjectType, "User") == 0 )
            {
               AV33GAMErrors = AV39GAMUser.geterrors();
            }
            else
            {
               AV33GAMErrors = AV32GAMRole.geterrors();
            }
            GXt_objcol_SdtGXqueryError1 = AV41GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute( AV33GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV41GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Reached on every path through executePrivate, including load failure and early breaks.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; exitApplication runs in
      /// both cases.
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
      /// Creates fresh working objects and the temporary error collection before each run and
      /// resets the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV39GAMUser = new SdtGAMUser(context);
         AV32GAMRole = new SdtGAMRole(context);
         AV23Restrictions = new GxExternalCollection( context, "SdtGAMProperty", "GeneXus.Programs");
         AV22Restriction = new SdtGAMProperty(context);
         AV24AttNameRestriction = "";
         AV30TreeNode = new SdtgxuiTreeviewNode(context);
         AV8ColAux = new GxSimpleCollection();
         AV27AttName = "";
         AV36Property = new SdtGXqueryPropertyDescriptor(context);
         AV33GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Counter for the removal pass over the permission's properties.
      /// </summary>
      private int AV44GXV1 ;
      /// <summary>
      /// Counter for the search over the tree node's children.
      /// </summary>
      private int AV45GXV2 ;
      /// <summary>
      /// Counter for the add/update pass over the children.
      /// </summary>
      private int AV46GXV3 ;
      private long AV31RoleId ;
      private string AV38ObjectType ;
      private string AV37UserGUID ;
      /// <summary>
      /// Id of the permission property currently being checked in the removal pass.
      /// </summary>
      private string AV24AttNameRestriction ;
      /// <summary>
      /// Attribute name taken from the current child's id.
      /// </summary>
      private string AV27AttName ;
      private bool AV40Success ;
      private bool AV10Found ;
      private IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV8ColAux ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV33GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMProperty ))]
      private IGxCollection AV23Restrictions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV41GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMPermission AV21GAMPermission ;
      private SdtGAMProperty AV22Restriction ;
      private SdtGAMRole AV32GAMRole ;
      private SdtGAMUser AV39GAMUser ;
      private SdtGXqueryPropertyDescriptor AV36Property ;
      private SdtgxuiTreeviewNode AV25RestrictionsNode ;
      private SdtgxuiTreeviewNode AV30TreeNode ;
   }

   /// <summary>
   /// Removes a single property, matched by id, from a GAM permission, saves the permission on a
   /// role, and commits when GAM accepts the update.
   /// </summary>
   public class removepropertyfromrolepermission : GXProcedure
   {
      /// <summary>
      /// Owns a new context and looks up each named data store in it; IsMain true makes cleanup
      /// close its connections.
      /// </summary>
      public removepropertyfromrolepermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Looks up the same named data stores in the caller's context and leaves that context's
      /// connections open at cleanup.
      /// </summary>
      public removepropertyfromrolepermission( IGxContext context )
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
      /// Synchronous run; the out collection is empty unless GAM rejects the role update.
      /// </summary>
      public void execute( SdtGAMRole aP0_GAMRole ,
                           SdtGAMPermission aP1_GAMPermission ,
                           string aP2_PropertyId ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV13GAMRole = aP0_GAMRole;
         this.AV8GAMPermission = aP1_GAMPermission;
         this.AV9PropertyId = aP2_PropertyId;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV17GXqueryErrors;
      }

      public IGxCollection executeUdp( SdtGAMRole aP0_GAMRole ,
                                       SdtGAMPermission aP1_GAMPermission ,
                                       string aP2_PropertyId )
      {
         this.AV13GAMRole = aP0_GAMRole;
         this.AV8GAMPermission = aP1_GAMPermission;
         this.AV9PropertyId = aP2_PropertyId;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV17GXqueryErrors;
         return AV17GXqueryErrors ;
      }

      /// <summary>
      /// Background run on a new instance with its own context; the out value is this instance's
      /// field, not the worker's errors.
      /// </summary>
      public void executeSubmit( SdtGAMRole aP0_GAMRole ,
                                 SdtGAMPermission aP1_GAMPermission ,
                                 string aP2_PropertyId ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         removepropertyfromrolepermission objremovepropertyfromrolepermission;
         objremovepropertyfromrolepermission = new removepropertyfromrolepermission();
         objremovepropertyfromrolepermission.AV13GAMRole = aP0_GAMRole;
         objremovepropertyfromrolepermission.AV8GAMPermission = aP1_GAMPermission;
         objremovepropertyfromrolepermission.AV9PropertyId = aP2_PropertyId;
         objremovepropertyfromrolepermission.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objremovepropertyfromrolepermission.context.SetSubmitInitialConfig(context);
         objremovepropertyfromrolepermission.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), (object)(objremovepropertyfromrolepermission));
         aP3_GXqueryErrors=this.AV17GXqueryErrors;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removepropertyfromrolepermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      /// <summary>
      /// Searches the permission's properties for the first one whose id equals PropertyId; the
      /// loop exits with AV11i at the matching index. Example: properties X, Y and Z with
      /// PropertyId Y stop at AV11i = 2, and item 2 is removed.
      /// </summary>
      void executePrivate( )
      {
         // A short counter, so the search's index range is that of a short.
         AV11i = 1;
         while ( AV11i <= AV8GAMPermission.gxTpr_Properties.Count )
         {
            AV10GAMProperty = ((SdtGAMProperty)AV8GAMPermission.gxTpr_Properties.Item((int)(AV11i)));
            if ( StringUtil.StrCmp(AV10GAMProperty.gxTpr_Id, AV9PropertyId) == 0 )
            {
               AV15Found = true;
               if (true) break;
            }
            AV11i = (short)(AV11i+1);
         }
         // With no match, nothing is removed, saved or committed, and no error is reported.
         if ( AV15Found )
         {
            // Removes at the index where the search stopped, which is the first match; any later
            // properties with the same id are kept.
            AV8GAMPermission.gxTpr_Properties.RemoveItem((int)(AV11i));
            // Writes the shortened permission to the role; GAM reports success through the return
            // value and its errors through the out collection.
            AV16IsOK = AV13GAMRole.updatepermission(AV8GAMPermission, out  AV14GAMErrors);
            if ( AV16IsOK )
            {
               // Commit happens only after GAM accepted the update.
               context.CommitDataStores( "RemovePropertyFromRolePermission");
            }
            else
            {
               // On rejection, the GAM errors are converted into the GXquery error collection
               // returned to the caller.
               GXt_objcol_SdtGXqueryError1 = AV17GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute( AV14GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV17GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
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

      public override void initialize( )
      {
         AV10GAMProperty = new SdtGAMProperty(context);
         AV14GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // The data store provider is created with an empty statement list.
         pr_default = new DataStoreProvider(context, new removepropertyfromrolepermission__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Index of the property being examined, counted from 1.
      /// </summary>
      private short AV11i ;
      private string AV9PropertyId ;
      /// <summary>
      /// Set only when a matching property id is found.
      /// </summary>
      private bool AV15Found ;
      private bool AV16IsOK ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV14GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV17GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private IGxCollection aP3_GXqueryErrors ;
      private SdtGAMPermission AV8GAMPermission ;
      private SdtGAMProperty AV10GAMProperty ;
      private SdtGAMRole AV13GAMRole ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
   }

}
