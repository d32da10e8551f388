/*
 * Decides whether the current user may run an activity, or one of its actions, in a dynamic form.
 * The check runs only when the program is not called from a workflow or when the form-activity GAM
 * flag is set. It builds a permission name from the activity and action and asks the GAM
 * repository for it. If permission is granted, it loads the form's or the element's restrictions
 * and passes them to pwfdfmatchrestriction. The restriction filters select both which kind of
 * restriction is loaded and the id and version it comes from.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Configuration;
using PelnoDor.Programs;
namespace GXflow.Programs {
   public class pwfdfisauthorized : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup will close that context's connections.
      /// </summary>
      public pwfdfisauthorized( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context without taking ownership of its connections.
      /// </summary>
      public pwfdfisauthorized( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts as false before ExecutePrivate runs. initialize must run first so the
      /// restriction value objects exist.
      /// </summary>
      public void execute( bool aP0_DFFormActChkGAM ,
                           bool aP1_WFCalled ,
                           string aP2_ActivityName ,
                           string aP3_ActionName ,
                           SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters ,
                           out bool aP5_IsAuthorized )
      {
         this.AV18DFFormActChkGAM = aP0_DFFormActChkGAM;
         this.AV15WFCalled = aP1_WFCalled;
         this.AV9ActivityName = aP2_ActivityName;
         this.AV8ActionName = aP3_ActionName;
         this.AV10DynFormRestrictionFilters = aP4_DynFormRestrictionFilters;
         this.AV13IsAuthorized = false ;
         initialize();
         ExecutePrivate();
         aP5_IsAuthorized=this.AV13IsAuthorized;
      }

      /// <summary>
      /// Function form of execute that returns the authorization flag directly.
      /// </summary>
      public bool executeUdp( bool aP0_DFFormActChkGAM ,
                              bool aP1_WFCalled ,
                              string aP2_ActivityName ,
                              string aP3_ActionName ,
                              SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters )
      {
         execute(aP0_DFFormActChkGAM, aP1_WFCalled, aP2_ActivityName, aP3_ActionName, aP4_DynFormRestrictionFilters, out aP5_IsAuthorized);
         return AV13IsAuthorized ;
      }

      /// <summary>
      /// Same contract as execute, run through SubmitImpl instead of calling initialize and
      /// ExecutePrivate here.
      /// </summary>
      public void executeSubmit( bool aP0_DFFormActChkGAM ,
                                 bool aP1_WFCalled ,
                                 string aP2_ActivityName ,
                                 string aP3_ActionName ,
                                 SdtDynFormRestrictionFilters aP4_DynFormRestrictionFilters ,
                                 out bool aP5_IsAuthorized )
      {
         this.AV18DFFormActChkGAM = aP0_DFFormActChkGAM;
         this.AV15WFCalled = aP1_WFCalled;
         this.AV9ActivityName = aP2_ActivityName;
         this.AV8ActionName = aP3_ActionName;
         this.AV10DynFormRestrictionFilters = aP4_DynFormRestrictionFilters;
         this.AV13IsAuthorized = false ;
         SubmitImpl();
         aP5_IsAuthorized=this.AV13IsAuthorized;
      }

      protected override void ExecutePrivate( )
      {
         // A workflow call skips the whole check unless the form-activity GAM flag is set. For
         // example, WFCalled true with the flag false bypasses GAM entirely, while any
         // non-workflow call is checked.
         if ( ! AV15WFCalled || ( AV18DFFormActChkGAM ) )
         {
            // An action name that is empty or only spaces means the activity itself is checked.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV8ActionName), "") == 0 )
            {
               // The suffix is the localized message for "_Execute", so the permission name
               // follows that message text in the current language. If the message is unchanged,
               // activity "Approve" gives "Approve_Execute".
               AV14NameToCheck = StringUtil.Trim( AV9ActivityName) + context.GetMessage( "_Execute", "");
            }
            else
            {
               // Activity and action are joined by an underscore after trimming, so " Approve "
               // and "Reject" give "Approve_Reject".
               AV14NameToCheck = StringUtil.Trim( AV9ActivityName) + "_" + StringUtil.Trim( AV8ActionName);
            }
            // Asks the GAM repository whether the current session holds the permission with the
            // built name.
            AV13IsAuthorized = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).checkpermission(AV14NameToCheck) ;
            if ( AV13IsAuthorized )
            {
               // Type 1 loads restrictions by form id and version, and type 2 by element id and
               // version. Any other type uses a new, empty restrictions value.
               if ( AV10DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype == 1 )
               {
                  // The temporary is the out target of the call and is copied back afterwards. Its
                  // pre-assignment is replaced by whatever the called program writes.
                  GXt_SdtDynFormRestrictionsValue2 = AV11DynFormRestrictionsValue;
                  new GXflow.Programs.pwfdfgetformrestrictionsvalue(context ).execute(  AV10DynFormRestrictionFilters.gxTpr_Dfformid,  AV10DynFormRestrictionFilters.gxTpr_Dfformver, out  GXt_SdtDynFormRestrictionsValue2) ;
                  AV11DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue2;
               }
               else if ( AV10DynFormRestrictionFilters.gxTpr_Dynformrestrictiontype == 2 )
               {
                  GXt_SdtDynFormRestrictionsValue2 = AV11DynFormRestrictionsValue;
                  new GXflow.Programs.pwfdfgetelemrestrictionsvalue(context ).execute(  AV10DynFormRestrictionFilters.gxTpr_Dfelemid,  AV10DynFormRestrictionFilters.gxTpr_Dfelemver, out  GXt_SdtDynFormRestrictionsValue2) ;
                  AV11DynFormRestrictionsValue = GXt_SdtDynFormRestrictionsValue2;
               }
               else
               {
                  AV11DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
               }
               GXt_boolean1 = AV13IsAuthorized;
               // Only a granted permission reaches the restriction match, and the match result
               // replaces the GAM answer.
               new GXflow.Programs.pwfdfmatchrestriction(context ).execute(  AV11DynFormRestrictionsValue, out  GXt_boolean1) ;
               AV13IsAuthorized = GXt_boolean1;
            }
         }
         AV13IsAuthorized = true;
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, closes connections only for a standalone run, then exits.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Creates the working objects used by ExecutePrivate, so execute must call this before
         // running.
         AV14NameToCheck = "";
         AV11DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
         GXt_SdtDynFormRestrictionsValue2 = new SdtDynFormRestrictionsValue(context);
      }

      /// <summary>
      /// Configuration lookups cached in static fields for the process. The data store falls back
      /// to "Default", and schema and RI fall back to empty.
      /// </summary>
      private string GXflowDataStore
      {
         get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         };
         return _GXflowDataStore;}
      }

      private string GXflowDBSchema
      {
         get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         };
         return _GXflowDBSchema;}
      }

      private string GXFlowDeclareRI
      {
         get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         };
         return _GXFlowDeclareRI;}
      }

      /// <summary>
      /// Schema plus a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private bool AV18DFFormActChkGAM ;
      private bool AV15WFCalled ;
      private bool AV13IsAuthorized ;
      private bool GXt_boolean1 ;
      private string AV9ActivityName ;
      private string AV8ActionName ;
      private string AV14NameToCheck ;
      private SdtDynFormRestrictionFilters AV10DynFormRestrictionFilters ;
      private SdtDynFormRestrictionsValue AV11DynFormRestrictionsValue ;
      private SdtDynFormRestrictionsValue GXt_SdtDynFormRestrictionsValue2 ;
      private bool aP5_IsAuthorized ;
   }

}
