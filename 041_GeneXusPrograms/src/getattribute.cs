/*
 * Looks up an attribute by name in a KB design model and reports an error when none is found.
 * executePrivate asks the model for an object of one fixed type identifier with the given name.
 * That identifier is the one getkbobjectpermissionname maps to "Attribute". The found object is
 * returned in either case, and a missing result also adds error 3004 to the error collection. As
 * in the other procedures, execute runs it inline, executeUdp returns the object, and
 * executeSubmit queues a new instance on the thread pool.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class getattribute : GXProcedure
   {
      /// <summary>
      /// Standalone construction, which owns a new context that cleanup closes.
      /// </summary>
      public getattribute( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction on the caller's context, which cleanup does not close.
      /// </summary>
      public getattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh error collection and an empty KB object are created on every call, so no results
      /// carry over from an earlier run of the same instance.
      /// </summary>
      public void execute( SdtGxKBModel aP0_DesignModel ,
                           string aP1_AttName ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out SdtGxKBObject aP3_GxKBObject )
      {
         this.AV11DesignModel = aP0_DesignModel;
         this.AV9AttName = aP1_AttName;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.GxKBObject = new SdtGxKBObject(context) ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
         aP3_GxKBObject=this.GxKBObject;
      }

      public SdtGxKBObject executeUdp( SdtGxKBModel aP0_DesignModel ,
                                       string aP1_AttName ,
                                       out IGxCollection aP2_GXqueryErrors )
      {
         execute(aP0_DesignModel, aP1_AttName, out aP2_GXqueryErrors, out aP3_GxKBObject);
         return GxKBObject ;
      }

      /// <summary>
      /// The lookup runs on a thread-pool worker, and the out values come from this instance's
      /// fields.
      /// </summary>
      public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
                                 string aP1_AttName ,
                                 out IGxCollection aP2_GXqueryErrors ,
                                 out SdtGxKBObject aP3_GxKBObject )
      {
         getattribute objgetattribute;
         objgetattribute = new getattribute();
         objgetattribute.AV11DesignModel = aP0_DesignModel;
         objgetattribute.AV9AttName = aP1_AttName;
         objgetattribute.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objgetattribute.GxKBObject = new SdtGxKBObject(context) ;
         objgetattribute.context.SetSubmitInitialConfig(context);
         objgetattribute.initialize();
         // Control returns right away, without waiting for the lookup.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetattribute);
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
         aP3_GxKBObject=this.GxKBObject;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattribute)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // The type identifier is trimmed and passed with the name exactly as received, so
         // matching of the name is left to getbytypename.
         GxKBObject = AV11DesignModel.getbytypename(StringUtil.Trim( "adbb33c9-0906-4971-833c-998de27e0676"), AV9AttName);
         // A not-found result is an object whose Isnull flag is set rather than a null reference,
         // so GxKBObject is always assigned and returned.
         if ( GxKBObject.gxTpr_Isnull )
         {
            GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
            // The attribute name is passed with error code 3004 so the message can name the
            // attribute, and the resulting collection replaces AV8GXqueryErrors.
            new makegxqueryerrors1(context ).execute(  3004,  AV9AttName, out  GXt_objcol_SdtGXqueryError1) ;
            AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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

      public override void initialize( )
      {
         // Scratch out target for makegxqueryerrors1, created here so it exists before
         // executePrivate uses it.
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV9AttName ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private IGxCollection aP2_GXqueryErrors ;
      private SdtGxKBObject aP3_GxKBObject ;
      private SdtGxKBModel AV11DesignModel ;
      private SdtGxKBObject GxKBObject ;
   }

}
