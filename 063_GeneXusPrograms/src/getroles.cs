/*
 * Lists GAM roles as GAM objects, optionally sorted by name and filtered by text. executePrivate
 * fetches roles from the repository and, on success, keeps either the repository order or a name
 * order built through key/value pairs. It then keeps each role whose name or description contains
 * the filter text, ignoring case, and converts it with gamroletogamobject. If the repository
 * reports errors, gamerrorstogxqueryerrors turns them into the GXquery error collection and the
 * object list stays empty.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public class getroles : GXProcedure
   {
      public getroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public getroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FilterText ,
                           bool aP1_Sorted ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out IGxCollection aP3_GAMObjects )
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

      public IGxCollection executeUdp( string aP0_FilterText ,
                                       bool aP1_Sorted ,
                                       out IGxCollection aP2_GXqueryErrors )
      {
         this.AV23FilterText = aP0_FilterText;
         this.AV14Sorted = aP1_Sorted;
         this.AV27GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV26GAMObjects = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV27GXqueryErrors;
         aP3_GAMObjects=this.AV26GAMObjects;
         return AV26GAMObjects ;
      }

      public void executeSubmit( string aP0_FilterText ,
                                 bool aP1_Sorted ,
                                 out IGxCollection aP2_GXqueryErrors ,
                                 out IGxCollection aP3_GAMObjects )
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

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Entry points must set the filter text, the sort flag and both output collections, and call
      /// initialize, before this runs.
      /// </summary>
      void executePrivate( )
      {
         // AV21GAMRoleFilter comes from initialize with no properties set here; the text filtering
         // is done in the loop further down.
         AV13GAMRolesUnsorted = new SdtGAMRepository(context).getroles(AV21GAMRoleFilter, out AV12GAMErrors);
         if ( AV12GAMErrors.Count == 0 )
         {
            // Sorting pairs each role's upper-cased name with its position, sorts the pairs by
            // name, then uses each stored position to pull the role back out of the unsorted list.
            if ( AV14Sorted )
            {
               AV16KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
               AV19i = 0;
               AV30GXV1 = 1;
               while ( AV30GXV1 <= AV13GAMRolesUnsorted.Count )
               {
                  AV9GAMRole = ((SdtGAMRole)AV13GAMRolesUnsorted.Item(AV30GXV1));
                  AV19i = (int)(AV19i+1);
                  AV17KeyValuePair = new SdtKeyValuePair(context);
                  AV17KeyValuePair.gxTpr_Key = StringUtil.Upper( AV9GAMRole.gxTpr_Name);
                  // The value is the role's 1-based position as an 8-digit zero-padded string, so
                  // the third role gives "00000003", which can be turned back into an index after
                  // the sort.
                  AV17KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV19i), 8, 0), 8, "0");
                  AV16KeyValuePairCol.Add(AV17KeyValuePair, 0);
                  AV30GXV1 = (int)(AV30GXV1+1);
               }
               // Sorting by Key orders the roles by upper-cased name. For example, roles "beta"
               // and "Alpha" give the pairs (BETA, 00000001) and (ALPHA, 00000002), which sort as
               // ALPHA then BETA.
               AV16KeyValuePairCol.Sort("Key");
               AV31GXV2 = 1;
               while ( AV31GXV2 <= AV16KeyValuePairCol.Count )
               {
                  AV17KeyValuePair = ((SdtKeyValuePair)AV16KeyValuePairCol.Item(AV31GXV2));
                  // Val turns the stored position back into a number, so "00000002" picks item 2
                  // of the unsorted list; roles are appended to AV24GAMRolesUnfiltered in name
                  // order.
                  AV9GAMRole = ((SdtGAMRole)AV13GAMRolesUnsorted.Item((int)(NumberUtil.Val( AV17KeyValuePair.gxTpr_Value, "."))));
                  AV24GAMRolesUnfiltered.Add(AV9GAMRole, 0);
                  AV31GXV2 = (int)(AV31GXV2+1);
               }
            }
            else
            {
               // Without sorting, the repository collection itself is used as the list to filter.
               AV24GAMRolesUnfiltered = AV13GAMRolesUnsorted;
            }
            AV26GAMObjects.Clear();
            AV32GXV3 = 1;
            while ( AV32GXV3 <= AV24GAMRolesUnfiltered.Count )
            {
               AV9GAMRole = ((SdtGAMRole)AV24GAMRolesUnfiltered.Item(AV32GXV3));
               // Both sides are upper-cased so the match ignores case. StringSearch returns the
               // 1-based position of the text, so a result above 0 means the text occurs in the
               // name or the description.
               if ( ( StringUtil.StringSearch( StringUtil.Upper( AV9GAMRole.gxTpr_Name), StringUtil.Upper( AV23FilterText), 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( AV9GAMRole.gxTpr_Description), StringUtil.Upper( AV23FilterText), 1) > 0 ) )
               {
                  AV25GAMObject = new SdtGAMObject(context);
                  // Each matching role gets its own new GAM object before conversion, so every
                  // entry in the output is a distinct object.
                  new gamroletogamobject(context ).execute(  AV9GAMRole, out  AV25GAMObject) ;
                  AV26GAMObjects.Add(AV25GAMObject, 0);
               }
               AV32GXV3 = (int)(AV32GXV3+1);
            }
         }
         else
         {
            // The error collection goes through a temporary because the conversion returns it
            // through an out argument, which is then copied back.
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
      /// Creates the working collections and objects for one run, including the role filter passed
      /// to the repository and the empty list that receives the sorted roles.
      /// </summary>
      public override void initialize( )
      {
         AV13GAMRolesUnsorted = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
         AV21GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV12GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV16KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV9GAMRole = new SdtGAMRole(context);
         AV17KeyValuePair = new SdtKeyValuePair(context);
         AV24GAMRolesUnfiltered = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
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
      private IGxCollection aP2_GXqueryErrors ;
      private IGxCollection aP3_GAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV12GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV26GAMObjects ;
      [ObjectCollection(ItemType=typeof( SdtGAMRole ))]
      private IGxCollection AV13GAMRolesUnsorted ;
      [ObjectCollection(ItemType=typeof( SdtGAMRole ))]
      private IGxCollection AV24GAMRolesUnfiltered ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV27GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV16KeyValuePairCol ;
      private SdtGAMObject AV25GAMObject ;
      private SdtGAMRole AV9GAMRole ;
      private SdtGAMRoleFilter AV21GAMRoleFilter ;
      private SdtKeyValuePair AV17KeyValuePair ;
   }

}
