/*
 * Four procedures that work on a knowledge-base model and its access data, each following the same
 * cycle: an entry point copies its arguments into fields, initialize resets the working fields,
 * executePrivate does the work and finally calls cleanup, which closes connections only when the
 * instance created its own context. updatekbobjectowner writes a user identifier into an object's
 * Owner property when forced or when the stored owner is empty. getroles reads roles from the
 * repository, optionally orders them by upper-cased name, and keeps those whose name or
 * description contains the filter text. fixcategorynamesinreleaseversion renames objects of one
 * fixed type whose names fail validation and rewrites the matching permission names.
 * readcategoriesfromattributes lists the model's objects of another fixed type together with their
 * category names.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   /// <summary>
   /// Sets the Owner property of one object, identified by meta id, type and name, to the given
   /// user identifier; unless forced, it writes only when the stored owner is empty.
   /// </summary>
   public class updatekbobjectowner : GeneXus.Procedure.GXProcedure {

      /// <summary>
      /// Standalone constructor: creates and owns a fresh context with its data stores loaded, so
      /// IsMain is true and cleanup closes the connections at the end of the run.
      /// </summary>
      public updatekbobjectowner( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context and sets
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public updatekbobjectowner( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: stores the arguments, resets Updated to false, runs the work on
      /// this instance and then copies the result out.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectType ,
                           string aP2_KBObjectName ,
                           string aP3_UserGUID ,
                           bool aP4_ForceUpdate ,
                           out bool aP5_Updated )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV23KBObjectType = aP1_KBObjectType;
         this.AV24KBObjectName = aP2_KBObjectName;
         this.AV22UserGUID = aP3_UserGUID;
         this.AV26ForceUpdate = aP4_ForceUpdate;
         this.AV28Updated = false ;
         initialize();
         executePrivate();
         aP5_Updated=this.AV28Updated;
      }

      /// <summary>
      /// Function-style wrapper: the out argument lands in the aP5_Updated field, and the value
      /// returned is read back from AV28Updated after the run.
      /// </summary>
      public bool executeUdp( string aP0_MetaId ,
                              string aP1_KBObjectType ,
                              string aP2_KBObjectName ,
                              string aP3_UserGUID ,
                              bool aP4_ForceUpdate )
      {
         execute(aP0_MetaId, aP1_KBObjectType, aP2_KBObjectName, aP3_UserGUID, aP4_ForceUpdate, out aP5_Updated);
         return AV28Updated ;
      }

      /// <summary>
      /// Asynchronous entry point: builds a separate standalone instance with its own context,
      /// copies the submit configuration from this context, initializes it and queues its work on
      /// the thread pool, so this method returns before the owner check or the write has run.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectType ,
                                 string aP2_KBObjectName ,
                                 string aP3_UserGUID ,
                                 bool aP4_ForceUpdate ,
                                 out bool aP5_Updated )
      {
         updatekbobjectowner objupdatekbobjectowner;
         objupdatekbobjectowner = new updatekbobjectowner();
         objupdatekbobjectowner.AV12MetaId = aP0_MetaId;
         objupdatekbobjectowner.AV23KBObjectType = aP1_KBObjectType;
         objupdatekbobjectowner.AV24KBObjectName = aP2_KBObjectName;
         objupdatekbobjectowner.AV22UserGUID = aP3_UserGUID;
         objupdatekbobjectowner.AV26ForceUpdate = aP4_ForceUpdate;
         objupdatekbobjectowner.AV28Updated = false ;
         objupdatekbobjectowner.context.SetSubmitInitialConfig(context);
         objupdatekbobjectowner.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objupdatekbobjectowner);
         aP5_Updated=this.AV28Updated;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's work and, on any exception, writes it to
      /// the event log under a fixed tag and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updatekbobjectowner)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Forcing skips reading the current owner, so the write always happens.
         if ( AV26ForceUpdate )
         {
            AV27Update = true;
         }
         else
         {
            // An empty translation type is passed to the property getter.
            AV25TranslationType = "";
            // The temporary holds the getter's out value before it is copied into the owner field.
            GXt_char1 = AV19OwnerGUID;
            new getkbobjectproperty(context ).execute(  AV12MetaId,  AV23KBObjectType,  AV24KBObjectName,  "Owner",  AV25TranslationType, out  GXt_char1) ;
            AV19OwnerGUID = GXt_char1;
            // Only an empty stored owner allows the write: an owner of "" gives Update true, while
            // any non-empty owner leaves the property unchanged and Updated false.
            AV27Update = (StringUtil.StrCmp(AV19OwnerGUID, "")==0);
         }
         if ( AV27Update )
         {
            new setkbobjectproperty(context ).execute(  AV12MetaId,  AV23KBObjectType,  AV24KBObjectName,  "Owner",  AV22UserGUID) ;
         }
         // The result reports whether the setter was called, not whether the stored value actually
         // changed.
         AV28Updated = AV27Update;
         // Cleanup runs at the end of both paths, forced or not.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a shared context
         // stays open for the caller.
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
      /// Resets the working strings and the context error code so each run starts from empty
      /// values; it runs after the arguments are stored and does not touch them.
      /// </summary>
      public override void initialize( )
      {
         AV25TranslationType = "";
         AV19OwnerGUID = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private string AV23KBObjectType ;
      private string AV24KBObjectName ;
      private string AV22UserGUID ;
      private string AV25TranslationType ;
      private string AV19OwnerGUID ;
      private string GXt_char1 ;
      private bool AV26ForceUpdate ;
      private bool AV28Updated ;
      private bool AV27Update ;
      private bool aP5_Updated ;
   }

}
namespace GeneXus.Programs {
   /// <summary>
   /// Returns repository roles converted to GAM objects, optionally ordered by upper-cased name and
   /// filtered by a case-insensitive substring match on name or description; a repository error
   /// fills the error collection instead.
   /// </summary>
   public class getroles : GeneXus.Procedure.GXProcedure {

      public getroles( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public getroles( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both output collections are created fresh before the run; on a repository error the object
      /// collection stays as created and the error collection is replaced by the converter's
      /// output.
      /// </summary>
      public void execute( string aP0_FilterText ,
                           bool aP1_Sorted ,
                           out GeneXus.Utils.IGxCollection aP2_GXqueryErrors ,
                           out GeneXus.Utils.IGxCollection aP3_GAMObjects )
      {
         this.AV23FilterText = aP0_FilterText;
         this.AV14Sorted = aP1_Sorted;
         this.AV27GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV26GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV27GXqueryErrors;
         aP3_GAMObjects=this.AV26GAMObjects;
      }

      /// <summary>
      /// Returns the object collection and passes errors through the out argument; the object
      /// collection's out argument lands in a private field.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( string aP0_FilterText ,
                                                     bool aP1_Sorted ,
                                                     out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         execute(aP0_FilterText, aP1_Sorted, out aP2_GXqueryErrors, out aP3_GAMObjects);
         return AV26GAMObjects ;
      }

      /// <summary>
      /// Queues a separate standalone instance on the thread pool and returns before any roles have
      /// been read.
      /// </summary>
      public void executeSubmit( string aP0_FilterText ,
                                 bool aP1_Sorted ,
                                 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors ,
                                 out GeneXus.Utils.IGxCollection aP3_GAMObjects )
      {
         getroles objgetroles;
         objgetroles = new getroles();
         objgetroles.AV23FilterText = aP0_FilterText;
         objgetroles.AV14Sorted = aP1_Sorted;
         objgetroles.AV27GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetroles.AV26GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         objgetroles.context.SetSubmitInitialConfig(context);
         objgetroles.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetroles);
         aP2_GXqueryErrors=this.AV27GXqueryErrors;
         aP3_GAMObjects=this.AV26GAMObjects;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The role filter is the object created in initialize, with no fields set by this code;
         // the text filtering happens further down.
         AV13GAMRolesUnsorted = new SdtGAMRepository(context).getroles( AV21GAMRoleFilter, out AV12GAMErrors) ;
         // Any repository error skips both sorting and filtering.
         if ( AV12GAMErrors.Count == 0 )
         {
            if ( AV14Sorted )
            {
               // Sorting goes through a key-value list: the key is the upper-cased role name and
               // the value is the role's 1-based position, so sorting the list by key yields the
               // role order.
               AV16KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
               AV19i = 0;
               AV30GXV1 = 1;
               while ( AV30GXV1 <= AV13GAMRolesUnsorted.Count )
               {
                  AV9GAMRole = ((SdtGAMRole)AV13GAMRolesUnsorted.Item(AV30GXV1));
                  AV19i = (int)(AV19i+1);
                  AV17KeyValuePair = new SdtKeyValuePair(context);
                  AV17KeyValuePair.gxTpr_Key = StringUtil.Upper( AV9GAMRole.gxTpr_Name);
                  // The position is written as eight zero-padded digits, so 3 becomes "00000003",
                  // and it is parsed back to 3 below to fetch the role.
                  AV17KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV19i), 8, 0), 8, "0");
                  AV16KeyValuePairCol.Add(AV17KeyValuePair, 0);
                  AV30GXV1 = (int)(AV30GXV1+1);
               }
               // Example: roles "beta" and "Alpha" give the pairs BETA/00000001 and
               // ALPHA/00000002; after sorting ALPHA comes first, so role 2 is appended first.
               AV16KeyValuePairCol.Sort("Key");
               AV31GXV2 = 1;
               while ( AV31GXV2 <= AV16KeyValuePairCol.Count )
               {
                  AV17KeyValuePair = ((SdtKeyValuePair)AV16KeyValuePairCol.Item(AV31GXV2));
                  // The stored position indexes into the unsorted collection, which the sort
                  // leaves untouched.
                  AV9GAMRole = ((SdtGAMRole)AV13GAMRolesUnsorted.Item((int)(NumberUtil.Val( AV17KeyValuePair.gxTpr_Value, "."))));
                  // Sorted roles are appended to the collection created in initialize.
                  AV24GAMRolesUnfiltered.Add(AV9GAMRole, 0);
                  AV31GXV2 = (int)(AV31GXV2+1);
               }
            }
            else
            {
               // Without sorting, the same collection object is used rather than a copy.
               AV24GAMRolesUnfiltered = AV13GAMRolesUnsorted;
            }
            // Cleared so only the matches from this run are returned.
            AV26GAMObjects.Clear();
            AV32GXV3 = 1;
            while ( AV32GXV3 <= AV24GAMRolesUnfiltered.Count )
            {
               AV9GAMRole = ((SdtGAMRole)AV24GAMRolesUnfiltered.Item(AV32GXV3));
               // Role fields and filter text are both upper-cased, so matching ignores case; a
               // role is kept when either its name or its description contains the text.
               if ( ( StringUtil.StringSearch( StringUtil.Upper( AV9GAMRole.gxTpr_Name), StringUtil.Upper( AV23FilterText), 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( AV9GAMRole.gxTpr_Description), StringUtil.Upper( AV23FilterText), 1) > 0 ) )
               {
                  AV25GAMObject = new SdtGAMObject(context);
                  // The converter's out value replaces the object just created, and that value is
                  // what gets added.
                  new gamroletogamobject(context ).execute(  AV9GAMRole, out  AV25GAMObject) ;
                  AV26GAMObjects.Add(AV25GAMObject, 0);
               }
               AV32GXV3 = (int)(AV32GXV3+1);
            }
         }
         else
         {
            // Converts the repository errors into the error collection handed back to the caller.
            GXt_objcol_SdtGXqueryError1 = AV27GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV12GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV27GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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

      /// <summary>
      /// Creates empty working collections and objects, including the target of the sorted copy, so
      /// each run starts from empty state.
      /// </summary>
      public override void initialize( )
      {
         AV13GAMRolesUnsorted = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
         AV21GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV12GAMErrors = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV16KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV9GAMRole = new SdtGAMRole(context);
         AV17KeyValuePair = new SdtKeyValuePair(context);
         AV24GAMRolesUnfiltered = new GeneXus.Utils.GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
         AV25GAMObject = new SdtGAMObject(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV19i ;
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      private int AV32GXV3 ;
      private string AV23FilterText ;
      private bool AV14Sorted ;
      private GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
      private GeneXus.Utils.IGxCollection aP3_GAMObjects ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMError ) )]
      private GeneXus.Utils.IGxCollection AV12GAMErrors ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMObject ) )]
      private GeneXus.Utils.IGxCollection AV26GAMObjects ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMRole ) )]
      private GeneXus.Utils.IGxCollection AV13GAMRolesUnsorted ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMRole ) )]
      private GeneXus.Utils.IGxCollection AV24GAMRolesUnfiltered ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGXqueryError ) )]
      private GeneXus.Utils.IGxCollection AV27GXqueryErrors ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGXqueryError ) )]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError1 ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtKeyValuePair ) )]
      private GeneXus.Utils.IGxCollection AV16KeyValuePairCol ;
      private SdtGAMObject AV25GAMObject ;
      private SdtGAMRole AV9GAMRole ;
      private SdtGAMRoleFilter AV21GAMRoleFilter ;
      private SdtKeyValuePair AV17KeyValuePair ;
   }

}
namespace GeneXus.Programs {
   /// <summary>
   /// Renames objects of one fixed type whose names fail custom validation, then rewrites
   /// permission names that refer to objects of that type so they carry the new names.
   /// </summary>
   public class fixcategorynamesinreleaseversion : GeneXus.Procedure.GXProcedure {

      public fixcategorynamesinreleaseversion( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public fixcategorynamesinreleaseversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The permission collection is passed by reference; its items are changed in place and the
      /// same collection is handed back.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           ref GeneXus.Utils.IGxCollection aP1_Permissions )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV13Permissions = aP1_Permissions;
         initialize();
         executePrivate();
         aP1_Permissions=this.AV13Permissions;
      }

      /// <summary>
      /// Function-style wrapper that passes the private field as the collection argument and
      /// returns the resulting collection.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId )
      {
         execute(aP0_MetaId, ref aP1_Permissions);
         return AV13Permissions ;
      }

      /// <summary>
      /// Queues a standalone instance on the thread pool that works on the same permission
      /// collection object the caller passed; this method returns before any renaming has run.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 ref GeneXus.Utils.IGxCollection aP1_Permissions )
      {
         fixcategorynamesinreleaseversion objfixcategorynamesinreleaseversion;
         objfixcategorynamesinreleaseversion = new fixcategorynamesinreleaseversion();
         objfixcategorynamesinreleaseversion.AV15MetaId = aP0_MetaId;
         objfixcategorynamesinreleaseversion.AV13Permissions = aP1_Permissions;
         objfixcategorynamesinreleaseversion.context.SetSubmitInitialConfig(context);
         objfixcategorynamesinreleaseversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objfixcategorynamesinreleaseversion);
         aP1_Permissions=this.AV13Permissions;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((fixcategorynamesinreleaseversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Fetches the context object and then the design model for the meta id; the model is
         // needed before objects can be listed by type.
         GXt_SdtGxContext1 = GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV19DesignModel;
         new getdesignmodel(context ).execute(  AV15MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
         AV19DesignModel = GXt_SdtGxKBModel2;
         // The dictionary maps each old invalid name to the new name assigned in this run;
         // clearing it limits lookups to this run's renames.
         AV23NamesDictionary.Clear();
         GxKBObjects = AV19DesignModel.getbytype("00000000-0000-0000-0000-000000000006");
         AV29GXV1 = 1;
         while ( AV29GXV1 <= GxKBObjects.Count )
         {
            GxKBObject = ((SdtGxKBObject)GxKBObjects.Item(AV29GXV1));
            // Validation returns a validity flag and a base name from which a valid name is built.
            new customvalidatekbobjectname(context ).execute(  GxKBObject.gxTpr_Name, out  AV17IsValid, out  AV26ValidBaseName) ;
            if ( ! AV17IsValid )
            {
               GXt_char3 = "";
               // The next available name for the base name becomes the new name; the second out
               // value is discarded.
               new nextkbobjectname(context ).execute(  AV15MetaId,  "00000000-0000-0000-0000-000000000006",  AV26ValidBaseName, out  AV16ValidCategoryName, out  GXt_char3) ;
               AV24KeyValuePair = new SdtKeyValuePair(context);
               AV24KeyValuePair.gxTpr_Key = GxKBObject.gxTpr_Name;
               AV24KeyValuePair.gxTpr_Value = AV16ValidCategoryName;
               // The old-to-new pair is recorded so permissions naming the old object can be
               // rewritten in the second loop.
               AV23NamesDictionary.Add(AV24KeyValuePair, 0);
               // The description is read before the name changes and written back afterwards, so
               // the saved object carries the description it had before the rename.
               AV21PreviousDescription = GxKBObject.gxTpr_Description;
               GxKBObject.gxTpr_Name = AV16ValidCategoryName;
               GxKBObject.gxTpr_Description = AV21PreviousDescription;
               // Each renamed object is saved immediately inside the loop.
               GxKBObject.save();
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         AV30GXV2 = 1;
         // Second pass: only permissions recognised as object permissions whose parsed type is the
         // same fixed identifier are rewritten; all others are left unchanged.
         while ( AV30GXV2 <= AV13Permissions.Count )
         {
            AV12Permission = ((SdtGAMObjectAppPrm_EXPORT)AV13Permissions.Item(AV30GXV2));
            GXt_boolean4 = AV8IsKBObjectPermission;
            new iskbobjectpermission(context ).execute(  AV12Permission.gxTpr_Permissionname, out  GXt_boolean4) ;
            AV8IsKBObjectPermission = GXt_boolean4;
            if ( AV8IsKBObjectPermission )
            {
               // Splits the permission name into object type, object name and permission part,
               // which are reassembled later with the new name.
               new parsekbobjectpermissionname(context ).execute(  AV12Permission.gxTpr_Permissionname, out  AV11KBObjectType, out  AV9KBObjectName, out  AV10KBObjectPermission) ;
               if ( StringUtil.StrCmp(AV11KBObjectType, "00000000-0000-0000-0000-000000000006") == 0 )
               {
                  GXt_char3 = AV16ValidCategoryName;
                  // Looks the object name up among this run's renames.
                  new getvalueforkey(context ).execute(  AV23NamesDictionary,  AV9KBObjectName, out  AV25Found, out  GXt_char3) ;
                  AV16ValidCategoryName = GXt_char3;
                  if ( AV25Found )
                  {
                     // Rebuilds the permission name from the type, the new name and the original
                     // permission part.
                     GXt_char3 = "";
                     new getkbobjectpermissionname(context ).execute(  AV11KBObjectType,  AV16ValidCategoryName,  AV10KBObjectPermission, out  GXt_char3) ;
                     AV12Permission.gxTpr_Permissionname = GXt_char3;
                  }
                  else
                  {
                     // Names not renamed in this run are validated again; if invalid, a new name
                     // is derived from the base name as above and the permission is rebuilt with
                     // it, but no object is saved here.
                     new customvalidatekbobjectname(context ).execute(  AV9KBObjectName, out  AV17IsValid, out  AV26ValidBaseName) ;
                     if ( ! AV17IsValid )
                     {
                        GXt_char3 = "";
                        new nextkbobjectname(context ).execute(  AV15MetaId,  AV11KBObjectType,  AV26ValidBaseName, out  AV16ValidCategoryName, out  GXt_char3) ;
                        GXt_char3 = "";
                        new getkbobjectpermissionname(context ).execute(  AV11KBObjectType,  AV16ValidCategoryName,  AV10KBObjectPermission, out  GXt_char3) ;
                        AV12Permission.gxTpr_Permissionname = GXt_char3;
                     }
                  }
               }
            }
            AV30GXV2 = (int)(AV30GXV2+1);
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

      /// <summary>
      /// Creates empty working objects and clears the strings so each run starts fresh; the
      /// permission collection passed in is not touched.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV19DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         AV23NamesDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         GxKBObjects = new GeneXus.Utils.GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         GxKBObject = new SdtGxKBObject(context);
         AV26ValidBaseName = "";
         AV16ValidCategoryName = "";
         AV24KeyValuePair = new SdtKeyValuePair(context);
         AV21PreviousDescription = "";
         AV12Permission = new SdtGAMObjectAppPrm_EXPORT(context);
         AV11KBObjectType = "";
         AV9KBObjectName = "";
         AV10KBObjectPermission = "";
         GXt_char3 = "";
         context.Gx_err = 0;
      }

      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private string AV15MetaId ;
      private string AV26ValidBaseName ;
      private string AV16ValidCategoryName ;
      private string AV21PreviousDescription ;
      private string AV11KBObjectType ;
      private string AV9KBObjectName ;
      private string AV10KBObjectPermission ;
      private string GXt_char3 ;
      private bool AV17IsValid ;
      private bool AV8IsKBObjectPermission ;
      private bool GXt_boolean4 ;
      private bool AV25Found ;
      private GeneXus.Utils.IGxCollection aP1_Permissions ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGxKBObject ) )]
      private GeneXus.Utils.IGxCollection GxKBObjects ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtKeyValuePair ) )]
      private GeneXus.Utils.IGxCollection AV23NamesDictionary ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGAMObjectAppPrm_EXPORT ) )]
      private GeneXus.Utils.IGxCollection AV13Permissions ;
      private SdtGxKBModel AV19DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtKeyValuePair AV24KeyValuePair ;
      private SdtGAMObjectAppPrm_EXPORT AV12Permission ;
   }

}
namespace GeneXus.Programs {
   /// <summary>
   /// Builds an export list of the model's objects of one fixed type, copying each object's name
   /// and description and the names of its categories.
   /// </summary>
   public class readcategoriesfromattributes : GeneXus.Procedure.GXProcedure {

      public readcategoriesfromattributes( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public readcategoriesfromattributes( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The export collection is created fresh before the run and returned through the out
      /// argument.
      /// </summary>
      public void execute( SdtGxKBModel aP0_DesignModel ,
                           out GeneXus.Utils.IGxCollection aP1_KBObjects_EXPORT )
      {
         this.AV12DesignModel = aP0_DesignModel;
         this.AV9KBObjects_EXPORT = new GxObjectCollection( context, "KBObject_EXPORT", "GXquery", "SdtKBObject_EXPORT", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_KBObjects_EXPORT=this.AV9KBObjects_EXPORT;
      }

      public GeneXus.Utils.IGxCollection executeUdp( SdtGxKBModel aP0_DesignModel )
      {
         execute(aP0_DesignModel, out aP1_KBObjects_EXPORT);
         return AV9KBObjects_EXPORT ;
      }

      /// <summary>
      /// Queues a standalone instance on the thread pool and returns before the list has been
      /// filled.
      /// </summary>
      public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
                                 out GeneXus.Utils.IGxCollection aP1_KBObjects_EXPORT )
      {
         readcategoriesfromattributes objreadcategoriesfromattributes;
         objreadcategoriesfromattributes = new readcategoriesfromattributes();
         objreadcategoriesfromattributes.AV12DesignModel = aP0_DesignModel;
         objreadcategoriesfromattributes.AV9KBObjects_EXPORT = new GxObjectCollection( context, "KBObject_EXPORT", "GXquery", "SdtKBObject_EXPORT", "GeneXus.Programs") ;
         objreadcategoriesfromattributes.context.SetSubmitInitialConfig(context);
         objreadcategoriesfromattributes.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objreadcategoriesfromattributes);
         aP1_KBObjects_EXPORT=this.AV9KBObjects_EXPORT;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((readcategoriesfromattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The model is supplied by the caller, and the objects of the fixed type identifier are
         // read from it once.
         AV11AllAttributes = AV12DesignModel.getbytype("adbb33c9-0906-4971-833c-998de27e0676");
         AV9KBObjects_EXPORT.Clear();
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV11AllAttributes.Count )
         {
            AV10Attribute = ((SdtGxKBObject)AV11AllAttributes.Item(AV17GXV1));
            // A new export item per object keeps each entry in the list distinct.
            AV8KBObject_EXPORT = new SdtKBObject_EXPORT(context);
            AV8KBObject_EXPORT.gxTpr_Name = AV10Attribute.gxTpr_Name;
            // The type is always the same fixed identifier that was used for the lookup.
            AV8KBObject_EXPORT.gxTpr_Type = "adbb33c9-0906-4971-833c-998de27e0676";
            AV8KBObject_EXPORT.gxTpr_Description = AV10Attribute.gxTpr_Description;
            AV13Categories = AV10Attribute.gxTpr_Categories;
            AV18GXV2 = 1;
            while ( AV18GXV2 <= AV13Categories.Count )
            {
               AV14Category = ((SdtGxCategory)AV13Categories.Item(AV18GXV2));
               // Each category is converted to its object form to read its name; only names are
               // exported, in category order.
               AV8KBObject_EXPORT.gxTpr_Categories.Add(AV14Category.asgxkbobject().gxTpr_Name, 0);
               AV18GXV2 = (int)(AV18GXV2+1);
            }
            // Every object is added, whether or not it has categories.
            AV9KBObjects_EXPORT.Add(AV8KBObject_EXPORT, 0);
            AV17GXV1 = (int)(AV17GXV1+1);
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

      /// <summary>
      /// Creates empty working collections and objects and resets the context error code before
      /// each run.
      /// </summary>
      public override void initialize( )
      {
         AV11AllAttributes = new GeneXus.Utils.GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV10Attribute = new SdtGxKBObject(context);
         AV8KBObject_EXPORT = new SdtKBObject_EXPORT(context);
         AV13Categories = new GeneXus.Utils.GxExternalCollection( context, "SdtGxCategory", "GeneXus.Programs");
         AV14Category = new SdtGxCategory(context);
         context.Gx_err = 0;
      }

      private int AV17GXV1 ;
      private int AV18GXV2 ;
      private GeneXus.Utils.IGxCollection aP1_KBObjects_EXPORT ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtKBObject_EXPORT ) )]
      private GeneXus.Utils.IGxCollection AV9KBObjects_EXPORT ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGxKBObject ) )]
      private GeneXus.Utils.IGxCollection AV11AllAttributes ;
      [GeneXus.Utils.ObjectCollectionAttribute( ItemType=typeof( SdtGxCategory ) )]
      private GeneXus.Utils.IGxCollection AV13Categories ;
      private SdtKBObject_EXPORT AV8KBObject_EXPORT ;
      private SdtGxKBObject AV10Attribute ;
      private SdtGxCategory AV14Category ;
      private SdtGxKBModel AV12DesignModel ;
   }

}
