/*
 * Holds a set of small procedures for a query tool, and every class runs through the same steps. A
 * caller uses execute, executeUdp or executeSubmit; each one sets the input fields, creates the
 * output object, calls initialize, then executePrivate, which does the work and ends in cleanup.
 * The procedures do one of five things: build combo item lists from domain values, build a fixed
 * list of property definitions, build cache keys from a meta id and a permission name, build
 * permission names, or compute a default repository id. checktaskpermission chains three other
 * procedures to answer a permission check for a task. cleanup closes database connections only
 * when the procedure created its own context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
   /// <summary>
   /// Builds a list of combo items with one item per value of the expand/collapse domain. Each
   /// item's value is the domain value and its text is left empty.
   /// </summary>
   public class expandcollapsecomboitems : GXProcedure
   {
      /// <summary>
      /// This constructor is for standalone use. It creates its own context, loads the data stores
      /// and sets IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public expandcollapsecomboitems( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public expandcollapsecomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the working variables and the error code. Every entry point calls this after the
      /// output collection is created and before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// The result collection must exist before executePrivate runs, because executePrivate only
      /// appends to it.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Does the same work as execute but returns the collection instead of using an out
      /// parameter.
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
      /// Creates a fresh instance, copies this context's settings into it with
      /// SetSubmitInitialConfig before initialize, and queues executePrivateCatch on the thread
      /// pool with that instance as its state. It returns without waiting for the work to finish.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         expandcollapsecomboitems objexpandcollapsecomboitems;
         objexpandcollapsecomboitems = new expandcollapsecomboitems();
         objexpandcollapsecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         objexpandcollapsecomboitems.context.SetSubmitInitialConfig(context);
         objexpandcollapsecomboitems.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objexpandcollapsecomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Thread-pool callback. It runs executePrivate on the instance passed as state, writes any
      /// exception to the event log under a fixed source tag, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((expandcollapsecomboitems)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Walks the domain values with a 1-based index, because GetString takes positions starting
      /// at 1. With three values the index goes 1, 2, 3, and the loop stops when it reaches 4,
      /// which is greater than Count.
      /// </summary>
      private void executePrivate( )
      {
         AV11GXV2 = 1;
         AV10GXV1 = gxdomaingxqueryexpandcollapse.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            // A new item is created on each pass, so every entry in the collection is a separate
            // object.
            Gxm1comboitem = new SdtComboItem(context);
            Gxm2rootcol.Add(Gxm1comboitem, 0);
            Gxm1comboitem.gxTpr_Value = AV5Value;
            Gxm1comboitem.gxTpr_Text = "";
            AV11GXV2 = (int)(AV11GXV2+1);
         }
         // cleanup runs at the end of every successful pass. If an exception is thrown earlier,
         // cleanup is skipped.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns its context, then
      /// calls exitApplication.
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
      /// This procedure opens no cursors, so there is nothing to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      private int AV11GXV2 ;
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof(SdtComboItem))]
      private IGxCollection Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof(string))]
      private IGxCollection AV10GXV1 ;
      private SdtComboItem Gxm1comboitem ;
   }

   /// <summary>
   /// Tells whether the current user holds the permission for a task on a given meta id. It first
   /// asks for the permission to be created, and checks it only if that creation reports no errors.
   /// </summary>
   public class checktaskpermission : GXProcedure
   {
      public checktaskpermission( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so the procedures it calls use the same context and
      /// connections.
      /// </summary>
      public checktaskpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV8Dummy only receives an output of the permission check. The temporary GXt_ variables
      /// carry values into and out of the called procedures.
      /// </summary>
      public override void initialize( )
      {
         AV12PermissionName = "";
         GXt_char1 = "";
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV8Dummy = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// HasPermission starts false and the error list starts empty. An empty meta id therefore
      /// returns false with no errors.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_Task ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out bool aP3_HasPermission )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV13Task = aP1_Task;
         AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV10HasPermission = false ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_HasPermission=this.AV10HasPermission;
      }

      public bool executeUdp( string aP0_MetaId ,
                              string aP1_Task ,
                              out IGxCollection aP2_GXqueryErrors )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV13Task = aP1_Task;
         AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV10HasPermission = false ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_HasPermission=this.AV10HasPermission;
         return AV10HasPermission ;
      }

      /// <summary>
      /// The worker instance gets its own copies of the inputs and a new error list before it is
      /// queued on the thread pool.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_Task ,
                                 out IGxCollection aP2_GXqueryErrors ,
                                 out bool aP3_HasPermission )
      {
         checktaskpermission objchecktaskpermission;
         objchecktaskpermission = new checktaskpermission();
         objchecktaskpermission.AV11MetaId = aP0_MetaId;
         objchecktaskpermission.AV13Task = aP1_Task;
         objchecktaskpermission.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objchecktaskpermission.AV10HasPermission = false ;
         objchecktaskpermission.context.SetSubmitInitialConfig(context);
         objchecktaskpermission.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objchecktaskpermission);
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_HasPermission=this.AV10HasPermission;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((checktaskpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// With an empty meta id the result is false. Otherwise the task is mapped to a permission
      /// name, and createtaskpermission is called with the current error list. Only when that call
      /// returns no errors does gamapplication_checkpermission decide HasPermission. If creation
      /// reports errors, those errors are returned and HasPermission stays false.
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11MetaId, "") != 0 )
         {
            // The temporary variable is seeded with the current name and then receives the
            // permission name produced for AV13Task.
            GXt_char1 = AV12PermissionName;
            new gettaskpermissionname(context ).execute( AV13Task, out  GXt_char1) ;
            AV12PermissionName = GXt_char1;
            // The error list goes through a temporary variable so the called procedure can return
            // a collection that replaces AV9GXqueryErrors.
            GXt_objcol_SdtGXqueryError2 = AV9GXqueryErrors;
            new createtaskpermission(context ).execute( AV11MetaId,  AV12PermissionName, out  GXt_objcol_SdtGXqueryError2) ;
            AV9GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            // An empty error list is the only condition under which the permission is actually
            // checked.
            if ( AV9GXqueryErrors.Count == 0 )
            {
               GXt_boolean3 = AV10HasPermission;
               // The same error list is passed as the output of this call, so errors from the
               // check replace the empty list left by the previous step.
               new gamapplication_checkpermission(context ).execute( AV11MetaId,  AV12PermissionName,  true,  false, out  AV8Dummy, out  AV9GXqueryErrors, out  GXt_boolean3) ;
               AV10HasPermission = GXt_boolean3;
            }
         }
         else
         {
            // Sets the result explicitly in the empty-meta-id branch, even though the entry points
            // already set it to false.
            AV10HasPermission = false;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run. When the procedure shares a caller's
      /// context they stay open for the caller.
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

      private IGxCollection aP2_GXqueryErrors ;
      private bool aP3_HasPermission ;
      [ObjectCollection(ItemType=typeof(SdtKeyValuePair))]
      private IGxCollection AV8Dummy ;
      /// <summary>
      /// Errors reported by the called procedures, returned to the caller as aP2_GXqueryErrors.
      /// </summary>
      [ObjectCollection(ItemType=typeof(SdtGXqueryError))]
      private IGxCollection AV9GXqueryErrors ;
      private string AV11MetaId ;
      private string AV13Task ;
      private string AV12PermissionName ;
      private string GXt_char1 ;
      private bool AV10HasPermission ;
      private bool GXt_boolean3 ;
      [ObjectCollection(ItemType=typeof(SdtGXqueryError))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
   }

   /// <summary>
   /// Builds the cache key of type "gxplCache_H" for a meta id and permission name pair.
   /// </summary>
   public class haspermissioncachekey : GXProcedure
   {
      public haspermissioncachekey( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public haspermissioncachekey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// A new key object is created on each call before executePrivate fills in its type and key.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_PermissionName ,
                           out SdtCacheKey aP2_CacheKey )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9PermissionName = aP1_PermissionName;
         this.AV11CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP2_CacheKey=this.AV11CacheKey;
      }

      public SdtCacheKey executeUdp( string aP0_MetaId ,
                                     string aP1_PermissionName )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9PermissionName = aP1_PermissionName;
         this.AV11CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP2_CacheKey=this.AV11CacheKey;
         return AV11CacheKey ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_PermissionName ,
                                 out SdtCacheKey aP2_CacheKey )
      {
         haspermissioncachekey objhaspermissioncachekey;
         objhaspermissioncachekey = new haspermissioncachekey();
         objhaspermissioncachekey.AV8MetaId = aP0_MetaId;
         objhaspermissioncachekey.AV9PermissionName = aP1_PermissionName;
         objhaspermissioncachekey.AV11CacheKey = new SdtCacheKey(context) ;
         objhaspermissioncachekey.context.SetSubmitInitialConfig(context);
         objhaspermissioncachekey.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objhaspermissioncachekey);
         aP2_CacheKey=this.AV11CacheKey;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((haspermissioncachekey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// The key joins the two inputs with an underscore and no trimming. For example, meta id "M1"
      /// and permission "Query_Sales_Read" give "M1_Query_Sales_Read". Empty inputs still produce
      /// "_".
      /// </summary>
      private void executePrivate( )
      {
         // This fixed type string is the only thing that tells these keys apart from the
         // "gxplCache_P" keys built from the same pair.
         AV11CacheKey.gxTpr_Type = "gxplCache_H";
         AV11CacheKey.gxTpr_Key = AV8MetaId+"_"+AV9PermissionName;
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

      private string AV8MetaId ;
      private string AV9PermissionName ;
      private SdtCacheKey aP2_CacheKey ;
      private SdtCacheKey AV11CacheKey ;
   }

   /// <summary>
   /// Builds a permission name string from an object type identifier, an object name and a
   /// permission suffix.
   /// </summary>
   public class getkbobjectpermissionname : GXProcedure
   {
      public getkbobjectpermissionname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbobjectpermissionname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV16ObjectType is reset on every run, so a type identifier that matches none of the four
      /// known ones gives an empty type part.
      /// </summary>
      public override void initialize( )
      {
         AV16ObjectType = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The returned name starts empty, and executePrivate always rebuilds it from scratch.
      /// </summary>
      public void execute( string aP0_KBObjectType ,
                           string aP1_KBObjectName ,
                           string aP2_KBObjectPermission ,
                           out string aP3_PermissionName )
      {
         this.AV15KBObjectType = aP0_KBObjectType;
         this.AV14KBObjectName = aP1_KBObjectName;
         this.AV13KBObjectPermission = aP2_KBObjectPermission;
         this.AV10PermissionName = "" ;
         initialize();
         executePrivate();
         aP3_PermissionName=this.AV10PermissionName;
      }

      public string executeUdp( string aP0_KBObjectType ,
                                string aP1_KBObjectName ,
                                string aP2_KBObjectPermission )
      {
         this.AV15KBObjectType = aP0_KBObjectType;
         this.AV14KBObjectName = aP1_KBObjectName;
         this.AV13KBObjectPermission = aP2_KBObjectPermission;
         this.AV10PermissionName = "" ;
         initialize();
         executePrivate();
         aP3_PermissionName=this.AV10PermissionName;
         return AV10PermissionName ;
      }

      public void executeSubmit( string aP0_KBObjectType ,
                                 string aP1_KBObjectName ,
                                 string aP2_KBObjectPermission ,
                                 out string aP3_PermissionName )
      {
         getkbobjectpermissionname objgetkbobjectpermissionname;
         objgetkbobjectpermissionname = new getkbobjectpermissionname();
         objgetkbobjectpermissionname.AV15KBObjectType = aP0_KBObjectType;
         objgetkbobjectpermissionname.AV14KBObjectName = aP1_KBObjectName;
         objgetkbobjectpermissionname.AV13KBObjectPermission = aP2_KBObjectPermission;
         objgetkbobjectpermissionname.AV10PermissionName = "" ;
         objgetkbobjectpermissionname.context.SetSubmitInitialConfig(context);
         objgetkbobjectpermissionname.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetkbobjectpermissionname);
         aP3_PermissionName=this.AV10PermissionName;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getkbobjectpermissionname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Compares the type identifier with four fixed strings, using exact string comparison, and
      /// maps each one to a type word. Any other identifier leaves the type word empty, so the name
      /// starts with "_".
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV15KBObjectType, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
         {
            AV16ObjectType = "Query";
         }
         else
         {
            if ( StringUtil.StrCmp(AV15KBObjectType, "00000000-0000-0000-0000-000000000008") == 0 )
            {
               AV16ObjectType = "QueryFolder";
            }
            else
            {
               if ( StringUtil.StrCmp(AV15KBObjectType, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
               {
                  AV16ObjectType = "Attribute";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV15KBObjectType, "00000000-0000-0000-0000-000000000006") == 0 )
                  {
                     AV16ObjectType = "AttributeFolder";
                  }
               }
            }
         }
         // The type word is always followed by an underscore. For example, the Query type gives
         // "Query_".
         AV10PermissionName = AV16ObjectType+"_";
         // An empty object name stops here, so the result is just the type word and an underscore,
         // and the permission is ignored.
         if ( StringUtil.StrCmp(AV14KBObjectName, "") != 0 )
         {
            // The name is trimmed on both sides before it is appended with a trailing underscore.
            // For example, " Sales " gives "Query_Sales_".
            AV10PermissionName = AV10PermissionName+StringUtil.Trim( AV14KBObjectName)+"_";
            // A permission that is blank after right-trimming is skipped, so "  " leaves
            // "Query_Sales_".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13KBObjectPermission)) )
            {
               // The permission is appended exactly as given, without trimming. For example,
               // "Read" gives "Query_Sales_Read".
               AV10PermissionName += AV13KBObjectPermission;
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

      private string AV15KBObjectType ;
      private string AV14KBObjectName ;
      private string AV13KBObjectPermission ;
      private string AV10PermissionName ;
      private string AV16ObjectType ;
      private string aP3_PermissionName ;
   }

   /// <summary>
   /// Returns the repository id to use by default, depending on whether external GAM is enabled.
   /// </summary>
   public class defaultrepositoryid : GXProcedure
   {
      public defaultrepositoryid( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public defaultrepositoryid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// The id starts at 0 and executePrivate always overwrites it in one of its two branches.
      /// </summary>
      public void execute( out int aP0_RepositoryId )
      {
         this.AV8RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP0_RepositoryId=this.AV8RepositoryId;
      }

      public int executeUdp( )
      {
         this.AV8RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP0_RepositoryId=this.AV8RepositoryId;
         return AV8RepositoryId ;
      }

      public void executeSubmit( out int aP0_RepositoryId )
      {
         defaultrepositoryid objdefaultrepositoryid;
         objdefaultrepositoryid = new defaultrepositoryid();
         objdefaultrepositoryid.AV8RepositoryId = 0 ;
         objdefaultrepositoryid.context.SetSubmitInitialConfig(context);
         objdefaultrepositoryid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objdefaultrepositoryid);
         aP0_RepositoryId=this.AV8RepositoryId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((defaultrepositoryid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads the external GAM setting first. When it is true, the id comes from the catalog
      /// property "ExternalGAMDefaultRepositoryId". Otherwise the id is the constant 2.
      /// </summary>
      private void executePrivate( )
      {
         GXt_boolean1 = AV9UseExternalGAM;
         new getuseexternalgampropvalue(context ).execute( out  GXt_boolean1) ;
         AV9UseExternalGAM = GXt_boolean1;
         if ( AV9UseExternalGAM )
         {
            GXt_char2 = "";
            // The property value arrives as text and is cleared first, so a stale value from an
            // earlier run cannot leak in.
            new getcatalogproperty(context ).execute( "ExternalGAMDefaultRepositoryId", out  GXt_char2) ;
            // Converts the text with "." as the decimal separator and then casts to int, which
            // drops any fractional part. For example, "7" gives 7 and "12.9" gives 12.
            AV8RepositoryId = (int)(NumberUtil.Val( GXt_char2, "."));
         }
         else
         {
            // The constant goes through the same text-to-number conversion as the external branch
            // and yields 2.
            AV8RepositoryId = (int)(NumberUtil.Val( "2", "."));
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

      private int aP0_RepositoryId ;
      private int AV8RepositoryId ;
      private string GXt_char2 ;
      private bool AV9UseExternalGAM ;
      private bool GXt_boolean1 ;
   }

   /// <summary>
   /// Returns a fixed list of two property definitions, Name and then Description. Both have type
   /// "Text" and an empty display name.
   /// </summary>
   public class attributefolderpropdefinitions : GXProcedure
   {
      public attributefolderpropdefinitions( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public attributefolderpropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// The collection is recreated on each execute, so repeated calls do not pile up definitions.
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

      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         attributefolderpropdefinitions objattributefolderpropdefinitions;
         objattributefolderpropdefinitions = new attributefolderpropdefinitions();
         objattributefolderpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objattributefolderpropdefinitions.context.SetSubmitInitialConfig(context);
         objattributefolderpropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objattributefolderpropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((attributefolderpropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Adds the definitions in a fixed order, Name first and then Description. Callers that read
      /// by position depend on that order.
      /// </summary>
      private void executePrivate( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Name";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         // A new object is created for the second definition so that the first one is left
         // unchanged.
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
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof(SdtPropertyDefinition))]
      private IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
   }

   /// <summary>
   /// Builds combo items for the chart type domain, skipping five chart types.
   /// </summary>
   public class charttypecomboitems : GXProcedure
   {
      public charttypecomboitems( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public charttypecomboitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the domain list, the current value and the working item before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10GXV1 = new GxSimpleCollection();
         AV5Value = "";
         Gxm1comboitem = new SdtComboItem(context);
         context.Gx_err = 0;
      }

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

      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         charttypecomboitems objcharttypecomboitems;
         objcharttypecomboitems = new charttypecomboitems();
         objcharttypecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         objcharttypecomboitems.context.SetSubmitInitialConfig(context);
         objcharttypecomboitems.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objcharttypecomboitems);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((charttypecomboitems)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Same 1-based walk as the expand/collapse list, but with a filter on each value.
      /// </summary>
      private void executePrivate( )
      {
         AV11GXV2 = 1;
         AV10GXV1 = gxdomaingxquerycharttype.getValues();
         while ( AV11GXV2 <= AV10GXV1.Count )
         {
            AV5Value = AV10GXV1.GetString(AV11GXV2);
            // Leaves out Funnel, Column3D, Column3DLine, Pie3D and StackedColumn3D by exact
            // comparison. A domain of eight values that includes all five therefore gives three
            // items.
            if ( StringUtil.StrCmp(AV5Value, "Funnel") != 0 && StringUtil.StrCmp(AV5Value, "Column3D") != 0 && StringUtil.StrCmp(AV5Value, "Column3DLine") != 0 && StringUtil.StrCmp(AV5Value, "Pie3D") != 0 && StringUtil.StrCmp(AV5Value, "StackedColumn3D") != 0 )
            {
               Gxm1comboitem = new SdtComboItem(context);
               Gxm2rootcol.Add(Gxm1comboitem, 0);
               Gxm1comboitem.gxTpr_Value = AV5Value;
               Gxm1comboitem.gxTpr_Text = "";
            }
            // The index advances for skipped values too, so every domain value is visited exactly
            // once.
            AV11GXV2 = (int)(AV11GXV2+1);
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

      private int AV11GXV2 ;
      private string AV5Value ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof(SdtComboItem))]
      private IGxCollection Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof(string))]
      private IGxCollection AV10GXV1 ;
      private SdtComboItem Gxm1comboitem ;
   }

   /// <summary>
   /// Builds the cache key of type "gxplCache_P" for a meta id and permission name pair.
   /// </summary>
   public class permpropertiescachekey : GXProcedure
   {
      public permpropertiescachekey( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public permpropertiescachekey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      public void execute( string aP0_MetaId ,
                           string aP1_PermissionName ,
                           out SdtCacheKey aP2_CacheKey )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9PermissionName = aP1_PermissionName;
         this.AV12CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP2_CacheKey=this.AV12CacheKey;
      }

      /// <summary>
      /// Returns the new key directly, built the same way as in execute.
      /// </summary>
      public SdtCacheKey executeUdp( string aP0_MetaId ,
                                     string aP1_PermissionName )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9PermissionName = aP1_PermissionName;
         this.AV12CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP2_CacheKey=this.AV12CacheKey;
         return AV12CacheKey ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_PermissionName ,
                                 out SdtCacheKey aP2_CacheKey )
      {
         permpropertiescachekey objpermpropertiescachekey;
         objpermpropertiescachekey = new permpropertiescachekey();
         objpermpropertiescachekey.AV8MetaId = aP0_MetaId;
         objpermpropertiescachekey.AV9PermissionName = aP1_PermissionName;
         objpermpropertiescachekey.AV12CacheKey = new SdtCacheKey(context) ;
         objpermpropertiescachekey.context.SetSubmitInitialConfig(context);
         objpermpropertiescachekey.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objpermpropertiescachekey);
         aP2_CacheKey=this.AV12CacheKey;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((permpropertiescachekey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Uses the same underscore-joined key as haspermissioncachekey. Only the type differs, so
      /// the same pair gets separate entries under the two types. For example, "M1" with "Query_"
      /// gives "M1_Query_".
      /// </summary>
      private void executePrivate( )
      {
         AV12CacheKey.gxTpr_Type = "gxplCache_P";
         AV12CacheKey.gxTpr_Key = AV8MetaId+"_"+AV9PermissionName;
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

      private string AV8MetaId ;
      private string AV9PermissionName ;
      private SdtCacheKey aP2_CacheKey ;
      private SdtCacheKey AV12CacheKey ;
   }

}
