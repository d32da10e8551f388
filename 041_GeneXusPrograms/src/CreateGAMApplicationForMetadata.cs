/*
 * Looks up a metadata record by its id and registers an application for it, returning any errors
 * the registration reports. In executePrivate, getmetadata fills a SdtGXqueryMetadata from the id.
 * creategamapplication then receives that record's id and name, with the remaining arguments fixed
 * to empty strings and false. execute and executeUdp run this on the calling thread, while
 * executeSubmit queues the same work on a fresh instance in the thread pool. Every path ends in
 * cleanup, which closes connections only when the instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using com.elderen;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using java = com.elderen;

namespace GeneXus.Programs {
 public class creategamapplicationformetadata : GXProcedure
 {
    string AV12MetaId;
    IGxCollection aP1_GXqueryErrors;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection AV14GXqueryErrors ;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection GXt_objcol_SdtGXqueryError2 ;
    private SdtGXqueryMetadata AV13Metadata ;
    private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;

    /// <summary>
    /// Standalone construction owns a new context, so IsMain is true and cleanup will close its
    /// connections.
    /// </summary>
    public creategamapplicationformetadata( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("GXquery");
    }

    /// <summary>
    /// Nested construction shares the caller's context, so cleanup leaves the caller's connections
    /// open.
    /// </summary>
    public creategamapplicationformetadata( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_MetaId ,
                         out IGxCollection aP1_GXqueryErrors )
    {
       this.AV12MetaId = aP0_MetaId;
       // A fresh error collection is created for each call, and executePrivate replaces it with
       // whatever creategamapplication hands back.
       this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       initialize();
       executePrivate();
       aP1_GXqueryErrors=this.AV14GXqueryErrors;
    }

    public IGxCollection executeUdp( string aP0_MetaId )
    {
       execute(aP0_MetaId, out aP1_GXqueryErrors);
       return AV14GXqueryErrors ;
    }

    public void executeSubmit( string aP0_MetaId ,
                               out IGxCollection aP1_GXqueryErrors )
    {
       creategamapplicationformetadata objcreategamapplicationformetadata;
       objcreategamapplicationformetadata = new creategamapplicationformetadata();
       objcreategamapplicationformetadata.AV12MetaId = aP0_MetaId;
       objcreategamapplicationformetadata.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       objcreategamapplicationformetadata.context.SetSubmitInitialConfig(context);
       objcreategamapplicationformetadata.initialize();
       // The worker instance runs on a pool thread and this method returns at once. The out value
       // is this instance's own collection, not the one the worker fills.
       ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objcreategamapplicationformetadata);
       aP1_GXqueryErrors=this.AV14GXqueryErrors;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((creategamapplicationformetadata)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The exception is logged with a fixed tag and then rethrown, so the failure still
          // propagates out of the worker.
          GXUtil.SaveToEventLog("GXquery40U2HF", e);
          throw ;
       }
    }

    private void executePrivate( )
    {
       // The temporary only carries the out value; the metadata that getmetadata assigns becomes
       // AV13Metadata.
       GXt_SdtGXqueryMetadata1 = AV13Metadata;
       new getmetadata(context ).execute(  AV12MetaId, out  GXt_SdtGXqueryMetadata1) ;
       AV13Metadata = GXt_SdtGXqueryMetadata1;
       GXt_objcol_SdtGXqueryError2 = AV14GXqueryErrors;
       // Only the id and name come from the metadata, and the out collection becomes this
       // procedure's result.
       new creategamapplication(context ).execute(  AV13Metadata.gxTpr_Id,  AV13Metadata.gxTpr_Name,  "",  "",  "",  "",  false,  "",  "", out  GXt_objcol_SdtGXqueryError2) ;
       AV14GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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
       AV13Metadata = new SdtGXqueryMetadata(context);
       GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
       GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
       context.Gx_err = 0;
    }

 }
}
