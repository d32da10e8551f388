/*
 * Reads the TranslationType property of the working model that belongs to a metadata id and
 * context. executePrivate asks getworkingmodel for that model, then reads that single property and
 * stores it as the result. execute and executeUdp return the value directly, while executeSubmit
 * queues a separate instance on the thread pool and returns at once.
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
 public class gettranslationtype : GXProcedure
 {
    string AV11MetaId;
    string AV10TranslationType;
    string aP2_TranslationType;
    /// <summary>
    /// The caller-supplied context object is passed unchanged to getworkingmodel.
    /// </summary>
    private SdtGxContext GxContext ;
    private SdtGxKBModel AV9WorkingModel ;
    private SdtGxKBModel GXt_SdtGxKBModel1 ;

    public gettranslationtype( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("GXquery");
    }

    public gettranslationtype( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_MetaId ,
                         SdtGxContext aP1_GxContext ,
                         out string aP2_TranslationType )
    {
       this.AV11MetaId = aP0_MetaId;
       this.GxContext = aP1_GxContext;
       // The result starts empty, and only executePrivate overwrites it.
       this.AV10TranslationType = "" ;
       initialize();
       executePrivate();
       aP2_TranslationType=this.AV10TranslationType;
    }

    public String executeUdp( string aP0_MetaId ,
                              SdtGxContext aP1_GxContext )
    {
       execute(aP0_MetaId, aP1_GxContext, out aP2_TranslationType);
       return AV10TranslationType ;
    }

    public void executeSubmit( string aP0_MetaId ,
                               SdtGxContext aP1_GxContext ,
                               out string aP2_TranslationType )
    {
       gettranslationtype objgettranslationtype;
       objgettranslationtype = new gettranslationtype();
       objgettranslationtype.AV11MetaId = aP0_MetaId;
       objgettranslationtype.GxContext = aP1_GxContext;
       objgettranslationtype.AV10TranslationType = "" ;
       objgettranslationtype.context.SetSubmitInitialConfig(context);
       objgettranslationtype.initialize();
       ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgettranslationtype);
       // Returns at once with this instance's empty value, because the queued worker writes the
       // result into its own field.
       aP2_TranslationType=this.AV10TranslationType;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((gettranslationtype)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GXquery40U2HF", e);
          throw ;
       }
    }

    private void executePrivate( )
    {
       GXt_SdtGxKBModel1 = AV9WorkingModel;
       // The out model replaces the placeholder object that initialize created.
       new getworkingmodel(context ).execute(  AV11MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
       AV9WorkingModel = GXt_SdtGxKBModel1;
       // The property name is fixed. Whatever the model returns for it, including an empty value,
       // is passed straight back to the caller.
       AV10TranslationType = AV9WorkingModel.getpropertyvalue("TranslationType");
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
       // Placeholders are created so that the fields hold objects before getworkingmodel assigns
       // the real model.
       AV9WorkingModel = new SdtGxKBModel(context);
       GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
       context.Gx_err = 0;
    }

 }
}
