/*
 * Builds the list of permissions for the application named "Gx:Server" in a fixed order.
 * gamgetallpermissionserver looks up that application's id through gamgetapplicationidbyname,
 * loads the application, asks it for its permissions through a filter, and passes them to
 * gamsortserverpermissions. That procedure reads the six permission names that
 * dporderedserverpermissions emits in order and hands each one, with both collections, to
 * gaminsertorderedpermission. It then appends whatever the input collection still holds. Each
 * procedure follows the same pattern: execute and executeUdp run in the caller's thread,
 * executeSubmit runs a fresh instance through Submit, and cleanup closes connections only for an
 * instance that owns its context.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Web.Security;
using System.Web.UI;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Procedure with no inputs that returns the filtered permissions of the "Gx:Server"
   /// application, arranged by gamsortserverpermissions; it starts the chain of calls in this file.
   /// </summary>
   public class gamgetallpermissionserver : GXProcedure {
      /// <summary>
      /// Stand-alone constructor: creates its own context, loads the data stores and sets IsMain,
      /// so cleanup will close this context's connections.
      /// </summary>
      public gamgetallpermissionserver( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and clears IsMain, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamgetallpermissionserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously. initialize gives every working variable a new object before
      /// executePrivate fills AV10GAMPermission, which is then handed back through the out
      /// parameter.
      /// </summary>
      public void execute( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermission )
      {
         this.AV10GAMPermission = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_GAMPermission=this.AV10GAMPermission;
      }

      /// <summary>
      /// Function-style form of execute: the out value lands in the aP0_GAMPermission field, and
      /// the same collection is returned.
      /// </summary>
      public GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> executeUdp( )
      {
         execute(out aP0_GAMPermission);
         return AV10GAMPermission;
      }

      /// <summary>
      /// Runs the work on a separate instance whose context takes its submit settings from this
      /// one; Submit passes that instance to executePrivateCatch as stateInfo.
      /// </summary>
      public void executeSubmit( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermission )
      {
         gamgetallpermissionserver objgamgetallpermissionserver;
         objgamgetallpermissionserver = new gamgetallpermissionserver();
         objgamgetallpermissionserver.AV10GAMPermission = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         objgamgetallpermissionserver.context.SetSubmitInitialConfig(context);
         objgamgetallpermissionserver.initialize();
         Submit( executePrivateCatch,objgamgetallpermissionserver);
         aP0_GAMPermission=this.AV10GAMPermission;
      }

      /// <summary>
      /// Entry point for Submit. It casts stateInfo back to the procedure and runs it; on any
      /// exception it writes the exception to the event log and rethrows, so the failure still
      /// reaches the caller.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetallpermissionserver)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Resolves the application id from its name, which is 0 when no application matches, and
         // loads that application into AV8GAMApplication.
         AV8GAMApplication.load( new gamgetapplicationidbyname(context).executeUdp( "Gx:Server")) ;
         // Makes getpermissions return only permissions whose automatic-permission flag is "F".
         AV11GAMPermissionFilter.gxTpr_Isautomaticpermission = "F";
         // Errors from the query come back in AV9GAMError; the permission collection becomes the
         // input to the sort.
         AV13GAMPermissionAll = AV8GAMApplication.getpermissions(AV11GAMPermissionFilter, out  AV9GAMError);
         // The input is passed by ref, so the sort may change AV13GAMPermissionAll; the ordered
         // result is written straight into the collection this procedure returns.
         new gamsortserverpermissions(context ).execute( ref  AV13GAMPermissionAll, out  AV10GAMPermission) ;
         // cleanup runs at the end of executePrivate, so both execute and executeSubmit close
         // cursors and call ExitApp once the work is done.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, meaning the instance built its own
      /// context; ExitApp is called in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty, because this procedure opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working variable a fresh object before a run, so values left from an earlier
      /// call on the same instance are not reused.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMPermission = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV8GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV11GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter(context);
         AV13GAMPermissionAll = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermission ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV10GAMPermission ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV13GAMPermissionAll ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV8GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter AV11GAMPermissionFilter ;
   }

}
namespace Jalnora.NormeTra {
   /// <summary>
   /// Data provider with no inputs that emits the fixed priority list of permission names used to
   /// order the server permissions.
   /// </summary>
   public class dporderedserverpermissions : GXProcedure {
      public dporderedserverpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public dporderedserverpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Returns a new collection of six items; no data store is read.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol;
      }

      /// <summary>
      /// Same pattern as the other executeSubmit methods: a new instance gets its own empty result
      /// collection and runs through Submit.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol )
      {
         dporderedserverpermissions objdporderedserverpermissions;
         objdporderedserverpermissions = new dporderedserverpermissions();
         objdporderedserverpermissions.Gxm2rootcol = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
         objdporderedserverpermissions.context.SetSubmitInitialConfig(context);
         objdporderedserverpermissions.initialize();
         Submit( executePrivateCatch,objdporderedserverpermissions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dporderedserverpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Each step creates an item, adds it with index 0 and then sets its name. The order of these
      /// steps gives the output order: FullControl, Publish, ManageSecurity, ManageUserControls,
      /// ManagePatterns, ManageExtensibility. Reordering them changes how gamsortserverpermissions
      /// arranges its result.
      /// </summary>
      void executePrivate( )
      {
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "FullControl";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "Publish";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageSecurity";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageUserControls";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManagePatterns";
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         Gxm2rootcol.Add(Gxm1sdtorderedpermissions, 0);
         Gxm1sdtorderedpermissions.gxTpr_Permissionname = "ManageExtensibility";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only the item variable needs an object here; the root collection is created by execute or
      /// executeSubmit before the run.
      /// </summary>
      public override void initialize( )
      {
         Gxm1sdtorderedpermissions = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
      }

      /// <summary>
      /// Reports to the GXProcedure base that integrated security applies to this procedure, at the
      /// level given by IntegratedSecurityLevel.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      /// <summary>
      /// Gives SecurityHigh as the level paired with IntegratedSecurityEnabled.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> aP0_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> Gxm2rootcol ;
      private SdtSDTOrderedPermissions_SDTOrderedPermissionsItem Gxm1sdtorderedpermissions ;
   }

}
namespace Jalnora.NormeTra {
   /// <summary>
   /// Procedure that builds a new permission collection. It first runs gaminsertorderedpermission
   /// once for each priority name, then appends every item left in the input.
   /// </summary>
   public class gamsortserverpermissions : GXProcedure {
      public gamsortserverpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gamsortserverpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is taken by ref and written back after the run, so any changes the insert calls
      /// make to it reach the caller; the output always starts as an empty collection.
      /// </summary>
      public void execute( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                           out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut )
      {
         this.AV9GAMPermissionsIn = aP0_GAMPermissionsIn;
         this.AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_GAMPermissionsIn=this.AV9GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV10GAMPermissionsOut;
      }

      /// <summary>
      /// The aP1_GAMPermissionsOut field receives the out value, and the built collection is
      /// returned.
      /// </summary>
      public GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> executeUdp( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn )
      {
         execute(ref aP0_GAMPermissionsIn, out aP1_GAMPermissionsOut);
         return AV10GAMPermissionsOut;
      }

      public void executeSubmit( ref GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ,
                                 out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut )
      {
         gamsortserverpermissions objgamsortserverpermissions;
         objgamsortserverpermissions = new gamsortserverpermissions();
         objgamsortserverpermissions.AV9GAMPermissionsIn = aP0_GAMPermissionsIn;
         objgamsortserverpermissions.AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         objgamsortserverpermissions.context.SetSubmitInitialConfig(context);
         objgamsortserverpermissions.initialize();
         Submit( executePrivateCatch,objgamsortserverpermissions);
         aP0_GAMPermissionsIn=this.AV9GAMPermissionsIn;
         aP1_GAMPermissionsOut=this.AV10GAMPermissionsOut;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsortserverpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Gets the six priority names in the order the data provider adds them.
         new dporderedserverpermissions(context ).execute( out  AV11SDTOrderedPermissions) ;
         AV13GXV1 = 1;
         // A 1-based walk over the names: with six names, AV13GXV1 runs from 1 to 6 and the loop
         // stops when it reaches 7.
         while ( AV13GXV1 <= AV11SDTOrderedPermissions.Count )
         {
            AV12SDTPermission = ((SdtSDTOrderedPermissions_SDTOrderedPermissionsItem)AV11SDTOrderedPermissions.Item(AV13GXV1));
            // Both collections are passed by ref along with one name per call, so each call sees
            // what the earlier calls left in them.
            new gaminsertorderedpermission(context ).execute( ref  AV9GAMPermissionsIn, ref  AV10GAMPermissionsOut, AV12SDTPermission.gxTpr_Permissionname) ;
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         AV14GXV2 = 1;
         // Count is read on every pass, so it reflects the input as the insert calls left it.
         // Every remaining item is appended after the ordered part in its input order; for
         // example, if A and B remain, the output ends with A then B.
         while ( AV14GXV2 <= AV9GAMPermissionsIn.Count )
         {
            AV8GAMApplicationPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV9GAMPermissionsIn.Item(AV14GXV2));
            AV10GAMPermissionsOut.Add(AV8GAMApplicationPermission, 0);
            AV14GXV2 = (int)(AV14GXV2+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Recreates the output and the working items; the input collection stays as execute or
      /// executeSubmit set it.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMPermissionsOut = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "Jalnora.NormeTra");
         AV11SDTOrderedPermissions = new GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>( context, "SDTOrderedPermissionsItem", "Jalnora.NormeTra");
         AV12SDTPermission = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(context);
         AV8GAMApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
      }

      /// <summary>
      /// Loop counters for the name walk and the walk over the remaining input.
      /// </summary>
      private int AV13GXV1 ;
      private int AV14GXV2 ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP0_GAMPermissionsIn ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> aP1_GAMPermissionsOut ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV9GAMPermissionsIn ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV10GAMPermissionsOut ;
      private GXBaseCollection<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem> AV11SDTOrderedPermissions ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV8GAMApplicationPermission ;
      private SdtSDTOrderedPermissions_SDTOrderedPermissionsItem AV12SDTPermission ;
   }

}
namespace Jalnora.NormeTra {
   /// <summary>
   /// Procedure that maps an application name to its id in the GAM repository, comparing names
   /// without regard to case.
   /// </summary>
   public class gamgetapplicationidbyname : GXProcedure {
      public gamgetapplicationidbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gamgetapplicationidbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           out short aP1_Id )
      {
         // AV12Id is reset to 0 before the run, so the result is 0 when no application matches.
         this.AV13Name = aP0_Name;
         this.AV12Id = 0 ;
         initialize();
         executePrivate();
         aP1_Id=this.AV12Id;
      }

      /// <summary>
      /// Function-style form of execute that returns the id; the out value lands in the aP1_Id
      /// field.
      /// </summary>
      public short executeUdp( string aP0_Name )
      {
         execute(aP0_Name, out aP1_Id);
         return AV12Id ;
      }

      public void executeSubmit( string aP0_Name ,
                                 out short aP1_Id )
      {
         gamgetapplicationidbyname objgamgetapplicationidbyname;
         objgamgetapplicationidbyname = new gamgetapplicationidbyname();
         objgamgetapplicationidbyname.AV13Name = aP0_Name;
         objgamgetapplicationidbyname.AV12Id = 0 ;
         objgamgetapplicationidbyname.context.SetSubmitInitialConfig(context);
         objgamgetapplicationidbyname.initialize();
         Submit( executePrivateCatch,objgamgetapplicationidbyname);
         aP1_Id=this.AV12Id;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetapplicationidbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // get() supplies the repository that the application query runs against.
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV8GAMApplicationFilter.gxTpr_Name = AV13Name;
         // The filter carries the requested name, but the loop below still compares each returned
         // name itself before accepting it.
         AV9GAMApplications = AV11GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV10GAMError);
         // With an empty result the loop is skipped and the id stays 0.
         if ( AV9GAMApplications.Count > 0 )
         {
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV9GAMApplications.Count )
            {
               AV14GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV9GAMApplications.Item(AV15GXV1));
               // Both names are lowered before comparison, so "Gx:Server" matches an application
               // named "GX:SERVER". The first match in collection order wins, because the loop
               // breaks right after storing that id.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV14GAMApplication.gxTpr_Name), StringUtil.Lower( AV13Name)) == 0 )
               {
                  // The id is stored as a short, the type of the out parameter.
                  AV12Id = (short)(AV14GAMApplication.gxTpr_Id);
                  if (true) break;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Fresh objects for the repository, filter, result and error collections; executePrivate
      /// replaces the repository and filter again before use.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV9GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
      }

      /// <summary>
      /// Result of the lookup, which is 0 when nothing matches.
      /// </summary>
      private short AV12Id ;
      private int AV15GXV1 ;
      private string AV13Name ;
      private short aP1_Id ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV9GAMApplications ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV14GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
   }

}
