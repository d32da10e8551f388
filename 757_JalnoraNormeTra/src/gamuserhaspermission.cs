/*
 * Decides whether a GAM user holds a named permission in a given application, returning a flag and
 * any GAM errors. Callers use execute for direct results, executeUdp to get the errors as the
 * return value, or executeSubmit to run the check on a separate instance through Submit. Each path
 * assigns the inputs, then calls initialize, then executePrivate. initialize does not touch the
 * input fields, so the inputs survive it. executePrivate resolves the application id, asks the
 * user for the permissions that match a filter, and scans them for an exact name match.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.NormeTra
{
   public class gamuserhaspermission : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and marks the
      /// instance as main so cleanup closes the connections.
      /// </summary>
      public gamuserhaspermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public gamuserhaspermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// result starts false and stays false unless a matching permission is found. GAMErrors ends
      /// up holding either the unknown-application error or whatever getallpermissions reports.
      /// </summary>
      public void execute( SdtGAMUser aP0_GAMUser ,
                           string aP1_ApplicationName ,
                           string aP2_PermissionName ,
                           out bool aP3_result ,
                           out GXExternalCollection<SdtGAMError> aP4_GAMErrors )
      {
         this.AV13GAMUser = aP0_GAMUser;
         this.AV8ApplicationName = aP1_ApplicationName;
         this.AV14PermissionName = aP2_PermissionName;
         this.AV15result = false ;
         this.AV16GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP3_result=this.AV15result;
         aP4_GAMErrors=this.AV16GAMErrors;
      }

      /// <summary>
      /// Same as execute, but hands the error collection back as the return value while result
      /// still comes out through the out parameter.
      /// </summary>
      public GXExternalCollection<SdtGAMError> executeUdp( SdtGAMUser aP0_GAMUser ,
                                                           string aP1_ApplicationName ,
                                                           string aP2_PermissionName ,
                                                           out bool aP3_result )
      {
         execute(aP0_GAMUser, aP1_ApplicationName, aP2_PermissionName, out aP3_result, out aP4_GAMErrors);
         return AV16GAMErrors ;
      }

      /// <summary>
      /// Runs the check on a new standalone instance given to Submit, whose context takes this
      /// one's submit settings. The out parameters are assigned from this instance's own fields.
      /// </summary>
      public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                                 string aP1_ApplicationName ,
                                 string aP2_PermissionName ,
                                 out bool aP3_result ,
                                 out GXExternalCollection<SdtGAMError> aP4_GAMErrors )
      {
         gamuserhaspermission objgamuserhaspermission;
         objgamuserhaspermission = new gamuserhaspermission();
         objgamuserhaspermission.AV13GAMUser = aP0_GAMUser;
         objgamuserhaspermission.AV8ApplicationName = aP1_ApplicationName;
         objgamuserhaspermission.AV14PermissionName = aP2_PermissionName;
         objgamuserhaspermission.AV15result = false ;
         objgamuserhaspermission.AV16GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         objgamuserhaspermission.context.SetSubmitInitialConfig(context);
         objgamuserhaspermission.initialize();
         Submit( executePrivateCatch,objgamuserhaspermission);
         aP3_result=this.AV15result;
         aP4_GAMErrors=this.AV16GAMErrors;
      }

      /// <summary>
      /// Runs executePrivate on the submitted instance. Any exception is written to the event log
      /// and then rethrown, so the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserhaspermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }

      }

      void executePrivate( )
      {
         AV12GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         // A permission name spelled "Commmit" is looked up as "Commit"; every other name is used
         // as given.
         if ( StringUtil.StrCmp(AV14PermissionName, "Commmit") == 0 )
         {
            AV12GAMPermissionFilter.gxTpr_Name = "Commit";
         }
         else
         {
            AV12GAMPermissionFilter.gxTpr_Name = AV14PermissionName;
         }
         AV15result = false ;
         GXt_int1 = 0;
         // GXt_int1 receives the application id from gamgetapplicationidbyname as a short and is
         // widened to long for the filter.
         new gamgetapplicationidbyname(context ).execute(  AV8ApplicationName, out  GXt_int1) ;
         AV12GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
         // An id of 0 for a non-blank name stops the run: error 39 is added with its message from
         // gxdomaingamerrormessages, and the procedure ends with result false. A blank or
         // all-space name also yields 0 but passes this check, so the search then runs with
         // application id 0.
         if ( ( AV12GAMPermissionFilter.gxTpr_Applicationid == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationName)) ) )
         {
            AV9GAMError = new SdtGAMError(context);
            AV9GAMError.gxTpr_Code = 39;
            AV9GAMError.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(39));
            AV16GAMErrors.Add(AV9GAMError, 0);
            cleanup();
            return  ;
         }
         // Access type "A" is set on the filter before querying. The filter's name and application
         // id narrow the list, and the errors returned by getallpermissions replace the collection
         // built earlier.
         AV12GAMPermissionFilter.gxTpr_Accesstype = "A";
         AV11GAMPermissionByName = AV13GAMUser.getallpermissions(AV12GAMPermissionFilter, out AV16GAMErrors);
         // Each returned entry is compared by exact name with StrCmp. The loop stops at the first
         // match, and an empty list leaves result false.
         if ( AV11GAMPermissionByName.Count >= 1 )
         {
            AV17GXV1 = 1;
            while ( AV17GXV1 <= AV11GAMPermissionByName.Count )
            {
               AV10GAMPermission = ((SdtGAMPermission)AV11GAMPermissionByName.Item(AV17GXV1));
               if ( StringUtil.StrCmp(AV10GAMPermission.gxTpr_Name, AV12GAMPermissionFilter.gxTpr_Name) == 0 )
               {
                  AV15result = true ;
                  if (true) break;
               }
               AV17GXV1 = (int)(AV17GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends through ExitApp; both exit
      /// paths of executePrivate call it.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working field a fresh object so no state carries over from an earlier run of
      /// the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV16GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV12GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV9GAMError = new SdtGAMError(context);
         AV11GAMPermissionByName = new GXExternalCollection<SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV10GAMPermission = new SdtGAMPermission(context);
      }

      private short GXt_int1 ;
      private int AV17GXV1 ;
      private bool AV15result ;
      private string AV8ApplicationName ;
      private string AV14PermissionName ;
      private bool aP3_result ;
      private GXExternalCollection<SdtGAMError> aP4_GAMErrors ;
      private GXExternalCollection<SdtGAMError> AV16GAMErrors ;
      private GXExternalCollection<SdtGAMPermission> AV11GAMPermissionByName ;
      private SdtGAMError AV9GAMError ;
      private SdtGAMPermission AV10GAMPermission ;
      private SdtGAMPermissionFilter AV12GAMPermissionFilter ;
      private SdtGAMUser AV13GAMUser ;
   }

}
