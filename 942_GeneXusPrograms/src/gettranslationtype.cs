/*
 * Reads the "TranslationType" property from the working model that belongs to a metadata id.
 * getworkingmodel returns that model for the same metadata id and the caller's SdtGxContext, and
 * the property's value becomes the result. execute returns the value through an out parameter and
 * executeUdp returns it directly. executeSubmit runs on a separate instance on a thread-pool
 * thread. The result is reset to an empty string before each run.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
   public class gettranslationtype : GXProcedure {
      public gettranslationtype( )
      {
         context = new GxContext( );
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
         // The GxContext field holds the caller's SdtGxContext, which is separate from the
         // inherited context. It is passed unchanged to getworkingmodel.
         this.GxContext = aP1_GxContext;
         this.AV10TranslationType = "" ;
         initialize();
         executePrivate();
         aP2_TranslationType=this.AV10TranslationType;
      }

      public string executeUdp( string aP0_MetaId ,
                                SdtGxContext aP1_GxContext )
      {
         this.AV11MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.AV10TranslationType = "" ;
         initialize();
         executePrivate();
         aP2_TranslationType=this.AV10TranslationType;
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
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgettranslationtype);
         // The out value is this instance's field. The queued instance stores its own result on
         // the pool thread.
         aP2_TranslationType=this.AV10TranslationType;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gettranslationtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGxKBModel1 = AV9WorkingModel;
         // getworkingmodel decides whether the model comes from the supplied SdtGxContext or from
         // a knowledge base it loads itself.
         new getworkingmodel(context ).execute( AV11MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
         AV9WorkingModel = GXt_SdtGxKBModel1;
         // The result is whatever getpropertyvalue returns for "TranslationType". No default is
         // substituted here when that value is empty.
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
         // These placeholders only give the fields non-null values. The model actually used is the
         // one getworkingmodel returns.
         AV9WorkingModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         context.Gx_err = 0;
      }

      private string AV11MetaId ;
      private string AV10TranslationType ;
      private string aP2_TranslationType ;
      private SdtGxContext GxContext ;
      private SdtGxKBModel AV9WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
   }

}
