/*
 * Regenerates a GAM repository connection file at a given path and reports the default repository
 * GUID it used. executePrivate first gets the default connection name and then picks the GUID.
 * Outside the SD directory it takes the caller's GUID. In the SD directory it takes the GUID from
 * defaultrepositoryguid, replaced by the matching entry of the existing connection file unless GAM
 * is external. It then builds repository filters and asks SdtGAM.getconnectionsfile for the file
 * text, which it either writes to the same path or turns into GXqueryError items on failure.
 * Callers get the results through execute's out parameters or executeUdp's return value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class updateconnectionfilemain : GXProcedure {
      public updateconnectionfilemain( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public updateconnectionfilemain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied into fields, and the output GUID and error collection are reset before
      /// initialize and executePrivate run, so the outputs reflect only this call. The error
      /// collection is filled only when the GAM call reports failure.
      /// </summary>
      public void execute( bool aP0_IsExternalGAM ,
                           bool aP1_IsSDDirectory ,
                           string aP2_FilePathName ,
                           string aP3_DefaultRepositoryGUID_In ,
                           out string aP4_DefaultRepositoryGUID_Out ,
                           out IGxCollection aP5_GXqueryErrors )
      {
         this.AV30IsExternalGAM = aP0_IsExternalGAM;
         this.AV35IsSDDirectory = aP1_IsSDDirectory;
         this.AV31FilePathName = aP2_FilePathName;
         this.AV33DefaultRepositoryGUID_In = aP3_DefaultRepositoryGUID_In;
         this.AV34DefaultRepositoryGUID_Out = "" ;
         this.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP4_DefaultRepositoryGUID_Out=this.AV34DefaultRepositoryGUID_Out;
         aP5_GXqueryErrors=this.AV28GXqueryErrors;
      }

      /// <summary>
      /// Works like execute but returns the error collection; the out error argument goes into a
      /// private field.
      /// </summary>
      public IGxCollection executeUdp( bool aP0_IsExternalGAM ,
                                       bool aP1_IsSDDirectory ,
                                       string aP2_FilePathName ,
                                       string aP3_DefaultRepositoryGUID_In ,
                                       out string aP4_DefaultRepositoryGUID_Out )
      {
         execute(aP0_IsExternalGAM, aP1_IsSDDirectory, aP2_FilePathName, aP3_DefaultRepositoryGUID_In, out aP4_DefaultRepositoryGUID_Out, out aP5_GXqueryErrors);
         return AV28GXqueryErrors ;
      }

      /// <summary>
      /// The work runs on a thread-pool thread after this returns. The out parameters are filled
      /// from this instance's fields, not from the queued object, so they do not carry the
      /// background run's GUID or errors.
      /// </summary>
      public void executeSubmit( bool aP0_IsExternalGAM ,
                                 bool aP1_IsSDDirectory ,
                                 string aP2_FilePathName ,
                                 string aP3_DefaultRepositoryGUID_In ,
                                 out string aP4_DefaultRepositoryGUID_Out ,
                                 out IGxCollection aP5_GXqueryErrors )
      {
         updateconnectionfilemain objupdateconnectionfilemain;
         objupdateconnectionfilemain = new updateconnectionfilemain();
         objupdateconnectionfilemain.AV30IsExternalGAM = aP0_IsExternalGAM;
         objupdateconnectionfilemain.AV35IsSDDirectory = aP1_IsSDDirectory;
         objupdateconnectionfilemain.AV31FilePathName = aP2_FilePathName;
         objupdateconnectionfilemain.AV33DefaultRepositoryGUID_In = aP3_DefaultRepositoryGUID_In;
         objupdateconnectionfilemain.AV34DefaultRepositoryGUID_Out = "" ;
         objupdateconnectionfilemain.AV28GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objupdateconnectionfilemain.context.SetSubmitInitialConfig(context);
         objupdateconnectionfilemain.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objupdateconnectionfilemain);
         aP4_DefaultRepositoryGUID_Out=this.AV34DefaultRepositoryGUID_Out;
         aP5_GXqueryErrors=this.AV28GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updateconnectionfilemain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV29DefaultRepositoryConnectionName;
         new defaultrepositoryconnectionname(context ).execute( out  GXt_char1) ;
         AV29DefaultRepositoryConnectionName = GXt_char1;
         // Outside the SD directory the caller's GUID is used as is, and no connection file is
         // read.
         if ( ! AV35IsSDDirectory )
         {
            AV25DefaultRepositoryGUID = AV33DefaultRepositoryGUID_In;
         }
         else
         {
            GXt_char1 = AV25DefaultRepositoryGUID;
            new defaultrepositoryguid(context ).execute( out  GXt_char1) ;
            AV25DefaultRepositoryGUID = GXt_char1;
            // With internal GAM the existing file at AV31FilePathName is read and parsed as a
            // ConnectionCollection. The GUID from defaultrepositoryguid stays only if no entry
            // matches.
            if ( ! AV30IsExternalGAM )
            {
               GXt_char1 = AV21XML;
               new readconnectionfile(context ).execute(  AV31FilePathName, out  GXt_char1) ;
               AV21XML = GXt_char1;
               AV22Connections.FromXml(AV21XML, "ConnectionCollection");
               AV38GXV1 = 1;
               // The 1-based scan stops at the first connection whose name matches the default
               // connection name. Example: with entries "A", "Default" and "Default" and a default
               // name of "Default", the Repository at index 2 is used and index 3 is never read.
               // An empty collection leaves the GUID unchanged.
               while ( AV38GXV1 <= AV22Connections.Count )
               {
                  AV23Connection = ((SdtConnection)AV22Connections.Item(AV38GXV1));
                  if ( StringUtil.StrCmp(AV23Connection.gxTpr_Name, AV29DefaultRepositoryConnectionName) == 0 )
                  {
                     AV25DefaultRepositoryGUID = AV23Connection.gxTpr_Repository;
                     break;
                  }
                  AV38GXV1 = (int)(AV38GXV1+1);
               }
            }
         }
         // The GUID is set before the GAM call, so it is returned even when the connection file is
         // not produced.
         AV34DefaultRepositoryGUID_Out = AV25DefaultRepositoryGUID;
         // Outside the SD directory the list gets a fixed GAM-Manager entry before the default
         // one, giving two filters; in the SD directory it holds only the default repository.
         if ( ! AV35IsSDDirectory )
         {
            AV15GAMRepositoryConnectionFileFilter = new SdtGAMRepositoryConnectionFileFilter(context);
            AV15GAMRepositoryConnectionFileFilter.gxTpr_Guid = "92b783a2-2a50-4261-8ba7-684fb780967d";
            AV15GAMRepositoryConnectionFileFilter.gxTpr_Name = "GAM-Manager";
            AV8GAMRepositoryConnectionFileFilters.Add(AV15GAMRepositoryConnectionFileFilter, 0);
         }
         AV15GAMRepositoryConnectionFileFilter = new SdtGAMRepositoryConnectionFileFilter(context);
         AV15GAMRepositoryConnectionFileFilter.gxTpr_Guid = AV25DefaultRepositoryGUID;
         AV15GAMRepositoryConnectionFileFilter.gxTpr_Name = AV29DefaultRepositoryConnectionName;
         AV8GAMRepositoryConnectionFileFilters.Add(AV15GAMRepositoryConnectionFileFilter, 0);
         // The boolean result alone chooses between writing AV9TextXML and converting
         // AV10GAMErrors.
         AV11IsOK = new SdtGAM(context).getconnectionsfile("gamadmin", "GAM_ADMIN_PASSWORD", AV8GAMRepositoryConnectionFileFilters, out  AV9TextXML, out  AV10GAMErrors) ;
         if ( AV11IsOK )
         {
            // This overwrites the same path that may have been read above, so the read has to
            // happen before this point.
            new writeconnectionsfile(context ).execute(  AV31FilePathName,  AV9TextXML) ;
         }
         else
         {
            // The converter gets the current collection through a temporary, and its output
            // replaces AV28GXqueryErrors. The connection file is left untouched on this path.
            GXt_objcol_SdtGXqueryError2 = AV28GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
            AV28GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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
      /// Creates fresh, empty collections on each run, so filters and parsed connections from an
      /// earlier run on the same instance do not carry over. AV28GXqueryErrors is not reset here,
      /// so the collection set up by execute survives.
      /// </summary>
      public override void initialize( )
      {
         AV29DefaultRepositoryConnectionName = "";
         AV25DefaultRepositoryGUID = "";
         AV21XML = "";
         GXt_char1 = "";
         AV22Connections = new GxObjectCollection( context, "Connection", "", "SdtConnection", "GeneXus.Programs");
         AV23Connection = new SdtConnection(context);
         AV15GAMRepositoryConnectionFileFilter = new SdtGAMRepositoryConnectionFileFilter(context);
         AV8GAMRepositoryConnectionFileFilters = new GxExternalCollection( context, "SdtGAMRepositoryConnectionFileFilter", "GeneXus.Programs");
         AV9TextXML = "";
         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index over AV22Connections, starting at 1 to match Item().
      /// </summary>
      private int AV38GXV1 ;
      private string AV31FilePathName ;
      private string AV33DefaultRepositoryGUID_In ;
      private string AV34DefaultRepositoryGUID_Out ;
      private string AV29DefaultRepositoryConnectionName ;
      private string AV25DefaultRepositoryGUID ;
      private string AV21XML ;
      private string GXt_char1 ;
      private string AV9TextXML ;
      private bool AV30IsExternalGAM ;
      private bool AV35IsSDDirectory ;
      private bool AV11IsOK ;
      private string aP4_DefaultRepositoryGUID_Out ;
      private IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtConnection ))]
      private IGxCollection AV22Connections ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMRepositoryConnectionFileFilter ))]
      private IGxCollection AV8GAMRepositoryConnectionFileFilters ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV28GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtConnection AV23Connection ;
      private SdtGAMRepositoryConnectionFileFilter AV15GAMRepositoryConnectionFileFilter ;
   }

}
