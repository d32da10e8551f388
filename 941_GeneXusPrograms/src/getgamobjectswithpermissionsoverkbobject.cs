/*
 * Builds the list of GAM users and roles, narrowed by a filter text, that either appear in a
 * caller-supplied include list or hold any permission over a given KB object. executePrivate
 * fetches users, then roles, merges them into one working collection and checks each entry in
 * turn. Errors from every step travel in the shared GXqueryErrors collection, and once that
 * collection is non-empty the remaining steps are skipped. Results accumulate in GAMObjects, which
 * the caller receives through an out parameter after the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getgamobjectswithpermissionsoverkbobject : GXProcedure
   {
      public getgamobjectswithpermissionsoverkbobject( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getgamobjectswithpermissionsoverkbobject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output collections are created fresh on each call before initialize, so results and
      /// errors never carry over from an earlier run on the same instance.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_KBObjectType ,
                           string aP2_KBObjectName ,
                           string aP3_FilterText ,
                           bool aP4_Sorted ,
                           IGxCollection aP5_IncludeGAMObjects ,
                           out IGxCollection aP6_GAMObjects ,
                           out IGxCollection aP7_GXqueryErrors )
      {
         this.AV22MetaId = aP0_MetaId;
         this.AV24KBObjectType = aP1_KBObjectType;
         this.AV23KBObjectName = aP2_KBObjectName;
         this.AV11FilterText = aP3_FilterText;
         this.AV12Sorted = aP4_Sorted;
         this.AV18IncludeGAMObjects = aP5_IncludeGAMObjects;
         this.AV9GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         this.AV29GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GAMObjects=this.AV9GAMObjects;
         aP7_GXqueryErrors=this.AV29GXqueryErrors;
      }

      /// <summary>
      /// This performs the same run as execute, but the errors come back as the return value while
      /// the matched objects still come out through aP6_GAMObjects.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_KBObjectType ,
                                       string aP2_KBObjectName ,
                                       string aP3_FilterText ,
                                       bool aP4_Sorted ,
                                       IGxCollection aP5_IncludeGAMObjects ,
                                       out IGxCollection aP6_GAMObjects )
      {
         this.AV22MetaId = aP0_MetaId;
         this.AV24KBObjectType = aP1_KBObjectType;
         this.AV23KBObjectName = aP2_KBObjectName;
         this.AV11FilterText = aP3_FilterText;
         this.AV12Sorted = aP4_Sorted;
         this.AV18IncludeGAMObjects = aP5_IncludeGAMObjects;
         this.AV9GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         this.AV29GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GAMObjects=this.AV9GAMObjects;
         aP7_GXqueryErrors=this.AV29GXqueryErrors;
         return AV29GXqueryErrors ;
      }

      /// <summary>
      /// The work is queued on a thread-pool worker using a new instance built by the parameterless
      /// constructor, which owns its own context. The call returns without waiting for that work to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_KBObjectType ,
                                 string aP2_KBObjectName ,
                                 string aP3_FilterText ,
                                 bool aP4_Sorted ,
                                 IGxCollection aP5_IncludeGAMObjects ,
                                 out IGxCollection aP6_GAMObjects ,
                                 out IGxCollection aP7_GXqueryErrors )
      {
         getgamobjectswithpermissionsoverkbobject objgetgamobjectswithpermissionsoverkbobject;
         objgetgamobjectswithpermissionsoverkbobject = new getgamobjectswithpermissionsoverkbobject();
         objgetgamobjectswithpermissionsoverkbobject.AV22MetaId = aP0_MetaId;
         objgetgamobjectswithpermissionsoverkbobject.AV24KBObjectType = aP1_KBObjectType;
         objgetgamobjectswithpermissionsoverkbobject.AV23KBObjectName = aP2_KBObjectName;
         objgetgamobjectswithpermissionsoverkbobject.AV11FilterText = aP3_FilterText;
         objgetgamobjectswithpermissionsoverkbobject.AV12Sorted = aP4_Sorted;
         objgetgamobjectswithpermissionsoverkbobject.AV18IncludeGAMObjects = aP5_IncludeGAMObjects;
         objgetgamobjectswithpermissionsoverkbobject.AV9GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         objgetgamobjectswithpermissionsoverkbobject.AV29GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetgamobjectswithpermissionsoverkbobject.context.SetSubmitInitialConfig(context);
         objgetgamobjectswithpermissionsoverkbobject.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetgamobjectswithpermissionsoverkbobject);
         aP6_GAMObjects=this.AV9GAMObjects;
         aP7_GXqueryErrors=this.AV29GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getgamobjectswithpermissionsoverkbobject)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is recorded in the event log before it is rethrown, since nothing on
            // the submitting thread observes the worker's failure.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // getusers assigns both the user list and the error collection through out parameters, so
         // after this call AV29GXqueryErrors refers to whatever error collection getusers
         // returned.
         GXt_objcol_SdtGAMObject1 = AV25AllUsers;
         new getusers(context ).execute(  AV11FilterText, out  AV29GXqueryErrors, out  GXt_objcol_SdtGAMObject1) ;
         AV25AllUsers = GXt_objcol_SdtGAMObject1;
         // Roles are fetched only when the user lookup reported no errors. The Sorted flag is
         // passed only to this call and does not affect the user list.
         if ( AV29GXqueryErrors.Count == 0 )
         {
            GXt_objcol_SdtGAMObject1 = AV17AllRoles;
            new getroles(context ).execute(  AV11FilterText,  AV12Sorted, out  AV29GXqueryErrors, out  GXt_objcol_SdtGAMObject1) ;
            AV17AllRoles = GXt_objcol_SdtGAMObject1;
         }
         if ( AV29GXqueryErrors.Count == 0 )
         {
            // Users are added first and roles after them, and each source is walked by 1-based
            // index from 1 to Count. For example, 3 users and 2 roles give a working list of 5
            // entries.
            AV26AllGAMObjects.Clear();
            AV32GXV1 = 1;
            while ( AV32GXV1 <= AV25AllUsers.Count )
            {
               AV27GAMObject = ((SdtGAMObject)AV25AllUsers.Item(AV32GXV1));
               AV26AllGAMObjects.Add(AV27GAMObject, 0);
               AV32GXV1 = (int)(AV32GXV1+1);
            }
            AV33GXV2 = 1;
            while ( AV33GXV2 <= AV17AllRoles.Count )
            {
               AV27GAMObject = ((SdtGAMObject)AV17AllRoles.Item(AV33GXV2));
               AV26AllGAMObjects.Add(AV27GAMObject, 0);
               AV33GXV2 = (int)(AV33GXV2+1);
            }
         }
         if ( AV29GXqueryErrors.Count == 0 )
         {
            AV34GXV3 = 1;
            while ( AV34GXV3 <= AV26AllGAMObjects.Count )
            {
               AV27GAMObject = ((SdtGAMObject)AV26AllGAMObjects.Item(AV34GXV3));
               AV19Include = false;
               AV35GXV4 = 1;
               // An object counts as listed only when its type, Id and Guid all equal those of one
               // include entry, so an entry with the same Id but a different Guid does not match.
               // With an empty include list, every object goes to the permission check.
               while ( AV35GXV4 <= AV18IncludeGAMObjects.Count )
               {
                  AV28GAMObjectAux = ((SdtGAMObject)AV18IncludeGAMObjects.Item(AV35GXV4));
                  if ( ( StringUtil.StrCmp(AV27GAMObject.gxTpr_Type, AV28GAMObjectAux.gxTpr_Type) == 0 ) && ( AV27GAMObject.gxTpr_Id == AV28GAMObjectAux.gxTpr_Id ) && ( StringUtil.StrCmp(AV27GAMObject.gxTpr_Guid, AV28GAMObjectAux.gxTpr_Guid) == 0 ) )
                  {
                     AV19Include = true;
                     // Scanning of the include list stops at the first match.
                     if (true) break;
                  }
                  AV35GXV4 = (int)(AV35GXV4+1);
               }
               if ( ! AV19Include )
               {
                  // The error collection is routed through two temporaries and back, so after the
                  // call AV29GXqueryErrors holds the collection that the permission check
                  // returned.
                  GXt_objcol_SdtGAMObject1 = AV29GXqueryErrors;
                  GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMObject1;
                  // Listed objects skip this check and are kept as they are. Every other object is
                  // kept only when this call reports some permission over the KB object given by
                  // type and name within MetaId.
                  new gamobjecthasanypermissionoverkbobject(context ).execute(  AV22MetaId,  AV27GAMObject,  AV24KBObjectType,  AV23KBObjectName, out  AV21HasAnyPermission, out  GXt_objcol_SdtGXqueryError2) ;
                  GXt_objcol_SdtGAMObject1 = GXt_objcol_SdtGXqueryError2;
                  AV29GXqueryErrors = GXt_objcol_SdtGAMObject1;
                  if ( AV29GXqueryErrors.Count == 0 )
                  {
                     if ( AV21HasAnyPermission )
                     {
                        AV19Include = true;
                     }
                     else
                     {
                        AV19Include = false;
                     }
                  }
                  else
                  {
                     // This break leaves the outer loop over all users and roles. Objects already
                     // added to AV9GAMObjects stay there, the remaining ones are neither checked
                     // nor added, and the errors are returned alongside this partial result.
                     if (true) break;
                  }
               }
               if ( AV19Include )
               {
                  AV9GAMObjects.Add(AV27GAMObject, 0);
               }
               AV34GXV3 = (int)(AV34GXV3+1);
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
         // exitApplication is called whether or not IsMain is set, unlike the connection close
         // above it.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every working collection and both scratch objects are reset before each run, so leftovers
      /// from an earlier call on the same instance do not mix into the merged list. The error code
      /// is cleared last.
      /// </summary>
      public override void initialize( )
      {
         AV25AllUsers = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV17AllRoles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV26AllGAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV27GAMObject = new SdtGAMObject(context);
         AV28GAMObjectAux = new SdtGAMObject(context);
         GXt_objcol_SdtGAMObject1 = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV32GXV1 ;
      private int AV33GXV2 ;
      private int AV34GXV3 ;
      private int AV35GXV4 ;
      private string AV22MetaId ;
      private string AV24KBObjectType ;
      private string AV23KBObjectName ;
      private String AV11FilterText ;
      private bool AV12Sorted ;
      private bool AV19Include ;
      private bool AV21HasAnyPermission ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV18IncludeGAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV25AllUsers ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV17AllRoles ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV26AllGAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection GXt_objcol_SdtGAMObject1 ;
      private IGxCollection aP6_GAMObjects ;
      private IGxCollection aP7_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV9GAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV29GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtGAMObject AV27GAMObject ;
      private SdtGAMObject AV28GAMObjectAux ;
   }

}
