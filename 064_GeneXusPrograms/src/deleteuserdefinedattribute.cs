/*
 * Deletes a user-defined attribute from a knowledge-base model and from the transaction that
 * extends an entity, reporting problems as a collection of GXquery errors. Each public entry point
 * stores the three string inputs in fields, creates a fresh error collection, calls initialize and
 * then executePrivate. executePrivate resolves the context, the design model and the attribute
 * object, and stops if the attribute is in use or the lookup reported errors. Otherwise it strips
 * the attribute from the transaction, saves it, deletes the attribute object and copies the design
 * model over the working model. Callers receive the error collection held in the fields.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class deleteuserdefinedattribute : GXProcedure
   {
      public override void initialize( )
      {
         // initialize must run before executePrivate, because every object the run reads or passes
         // as an out argument is allocated here; it also resets context.Gx_err to 0.
         GxContext = new SdtGxContext( context ) ;
         GXt_SdtGxContext1 = new SdtGxContext( context ) ;
         AV8DesignModel = new SdtGxKBModel(context);
         GxKBObject = new SdtGxKBObject(context);
         GXt_SdtGxKBObject3 = new SdtGxKBObject(context);
         GxTransaction = new SdtGxTransaction(context);
         GxTransactionAttribute = new SdtGxTransactionAttribute(context);
         AV23WorkingModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         GXt_objcol_SdtGXqueryError5 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads its data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public deleteuserdefinedattribute( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public deleteuserdefinedattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run; aP3_GXqueryErrors gets whatever collection AV12GXqueryErrors holds when
      /// executePrivate returns, which may be the one produced by getattribute rather than the one
      /// created here.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ExtendedEntityName ,
                           string aP2_UserDefinedAttributeName ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV22MetaId = aP0_MetaId;
         this.AV9ExtendedEntityName = aP1_ExtendedEntityName;
         this.AV18UserDefinedAttributeName = aP2_UserDefinedAttributeName;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Same run as execute, but the error collection is returned instead of passed through an out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_ExtendedEntityName ,
                                       string aP2_UserDefinedAttributeName )
      {
         this.AV22MetaId = aP0_MetaId;
         this.AV9ExtendedEntityName = aP1_ExtendedEntityName;
         this.AV18UserDefinedAttributeName = aP2_UserDefinedAttributeName;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
         return AV12GXqueryErrors ;
      }

      /// <summary>
      /// Prepares a separate standalone instance with the inputs and with the submit configuration
      /// taken from this context, queues its executePrivate on the thread pool and returns without
      /// waiting.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ExtendedEntityName ,
                                 string aP2_UserDefinedAttributeName ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         deleteuserdefinedattribute objdeleteuserdefinedattribute;
         objdeleteuserdefinedattribute = new deleteuserdefinedattribute();
         objdeleteuserdefinedattribute.AV22MetaId = aP0_MetaId;
         objdeleteuserdefinedattribute.AV9ExtendedEntityName = aP1_ExtendedEntityName;
         objdeleteuserdefinedattribute.AV18UserDefinedAttributeName = aP2_UserDefinedAttributeName;
         objdeleteuserdefinedattribute.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objdeleteuserdefinedattribute.context.SetSubmitInitialConfig(context);
         objdeleteuserdefinedattribute.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objdeleteuserdefinedattribute);
         aP3_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance, and logs any exception to the event log
      /// before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deleteuserdefinedattribute)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Each call below goes through a temporary: the field is copied into it, passed as the
         // out argument, and copied back.
         GXt_SdtGxContext1 = GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV8DesignModel;
         new getdesignmodel(context ).execute(  AV22MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
         AV8DesignModel = GXt_SdtGxKBModel2;
         GXt_SdtGxKBObject3 = GxKBObject;
         // getattribute replaces AV12GXqueryErrors with its own out collection, so errors from
         // finding the attribute become the result.
         new getattribute(context ).execute(  AV8DesignModel,  AV18UserDefinedAttributeName, out  AV12GXqueryErrors, out  GXt_SdtGxKBObject3) ;
         GxKBObject = GXt_SdtGxKBObject3;
         GXt_boolean4 = AV26isUsed;
         new userdefinedattributeisused(context ).execute(  GxKBObject, out  GXt_boolean4) ;
         AV26isUsed = GXt_boolean4;
         // Continues only when the attribute is unused and no errors were reported; for example,
         // isUsed = false with Count = 0 goes on, while isUsed = true goes to the else branch.
         if ( ! ( AV26isUsed || ( AV12GXqueryErrors.Count != 0 ) ) )
         {
            // Looks up the object of the given type named AV9ExtendedEntityName in the design
            // model and treats it as a transaction.
            GxTransaction = GxTransaction.castfromkbobject( AV8DesignModel.getbytypename("1db606f2-af09-4cf9-a3b5-b481519d28f6", AV9ExtendedEntityName));
            AV29GXV1 = 1;
            // Item is 1-based, so the index runs from 1 to Count inclusive.
            while ( AV29GXV1 <= GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count )
            {
               GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(AV29GXV1));
               // Both names are upper-cased before comparison, so 'Price' matches 'PRICE'.
               if ( StringUtil.StrCmp(StringUtil.Upper( GxTransactionAttribute.gxTpr_Name), StringUtil.Upper( AV18UserDefinedAttributeName)) == 0 )
               {
                  GxTransaction.gxTpr_Structure.gxTpr_Root.removeattribute(GxTransactionAttribute);
                  // Stops at the first match, so only one attribute is removed and the shifted
                  // later items are not visited; if nothing matches, the transaction is still
                  // saved unchanged.
                  if (true) break;
               }
               AV29GXV1 = (int)(AV29GXV1+1);
            }
            AV17SaveOK = GxTransaction.asgxkbobject().save();
            if ( AV17SaveOK )
            {
               // Errors are checked again here; the earlier guard leaves them empty, so this is
               // the normal path.
               if ( AV12GXqueryErrors.Count == 0 )
               {
                  GXt_objcol_SdtGXqueryError5 = AV12GXqueryErrors;
                  // Deletes the attribute object itself, by its name, once it is out of the
                  // transaction structure; the errors from this delete become the result.
                  new deletekbobject(context ).execute(  AV22MetaId,  "adbb33c9-0906-4971-833c-998de27e0676",  GxKBObject.gxTpr_Name, out  GXt_objcol_SdtGXqueryError5) ;
                  AV12GXqueryErrors = GXt_objcol_SdtGXqueryError5;
                  GXt_SdtGxKBModel2 = AV23WorkingModel;
                  new getworkingmodel(context ).execute(  AV22MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
                  AV23WorkingModel = GXt_SdtGxKBModel2;
                  // Brings the working model in line with the edited design model through the
                  // knowledge base's copymodel.
                  GxContext.gxTpr_Knowledgebase.copymodel(AV8DesignModel, AV23WorkingModel);
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryError5 = AV12GXqueryErrors;
               // A failed save adds error 9011 with the transaction's name.
               new makegxqueryerrors1(context ).execute(  9011,  GxTransaction.asgxkbobject().gxTpr_Name, out  GXt_objcol_SdtGXqueryError5) ;
               AV12GXqueryErrors = GXt_objcol_SdtGXqueryError5;
            }
         }
         else
         {
            // An attribute in use adds error 9021; when there are only lookup errors, they are
            // returned unchanged.
            if ( AV26isUsed )
            {
               GXt_objcol_SdtGXqueryError5 = AV12GXqueryErrors;
               new makegxqueryerrors0(context ).execute(  9021, out  GXt_objcol_SdtGXqueryError5) ;
               AV12GXqueryErrors = GXt_objcol_SdtGXqueryError5;
            }
         }
         // Runs on every path, including the early refusals.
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

      private int AV29GXV1 ;
      private String AV22MetaId ;
      private String AV9ExtendedEntityName ;
      private String AV18UserDefinedAttributeName ;
      private bool AV26isUsed ;
      private bool GXt_boolean4 ;
      private bool AV17SaveOK ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError5 ;
      private SdtGxKBModel AV8DesignModel ;
      private SdtGxKBModel AV23WorkingModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBObject GXt_SdtGxKBObject3 ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxTransaction GxTransaction ;
      private SdtGxTransactionAttribute GxTransactionAttribute ;
   }

}
