/*
 * Finds a transaction by name in the design model tied to a meta id and returns its non-key
 * attributes as UserDefinedAttribute items, each carrying the attribute's name, translated
 * description and formula. execute sets the parameters, then runs initialize and executePrivate on
 * the same instance and hands both collections back through its out parameters. executeUdp wraps
 * execute and returns the attribute list. executeSubmit runs the same work on a thread-pool thread
 * against a separate instance. When the context's Kbselected flag is false, the attribute list
 * stays empty and only the error collection is filled.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class getuserdefinedattributes : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain set to true makes cleanup close
      /// the connections at the end of the run.
      /// </summary>
      public getuserdefinedattributes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain false keeps cleanup from closing connections that the
      /// caller still owns.
      /// </summary>
      public getuserdefinedattributes( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both output collections are created before executePrivate runs, so the caller gets empty,
      /// non-null collections even when nothing is found.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ExtensibleEntityName ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out IGxCollection aP3_UserDefinedAttributes )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV9ExtensibleEntityName = aP1_ExtensibleEntityName;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV17UserDefinedAttributes = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV12GXqueryErrors;
         aP3_UserDefinedAttributes=this.AV17UserDefinedAttributes;
      }

      /// <summary>
      /// Puts the attribute list in the return value, while errors still come back through the out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_ExtensibleEntityName ,
                                       out IGxCollection aP2_GXqueryErrors )
      {
         execute(aP0_MetaId, aP1_ExtensibleEntityName, out aP2_GXqueryErrors, out aP3_UserDefinedAttributes);
         return AV17UserDefinedAttributes ;
      }

      /// <summary>
      /// The inputs go into a new instance, and that instance is queued on the thread pool. The out
      /// values are read from this instance's own fields, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ExtensibleEntityName ,
                                 out IGxCollection aP2_GXqueryErrors ,
                                 out IGxCollection aP3_UserDefinedAttributes )
      {
         getuserdefinedattributes objgetuserdefinedattributes;
         objgetuserdefinedattributes = new getuserdefinedattributes();
         objgetuserdefinedattributes.AV18MetaId = aP0_MetaId;
         objgetuserdefinedattributes.AV9ExtensibleEntityName = aP1_ExtensibleEntityName;
         objgetuserdefinedattributes.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetuserdefinedattributes.AV17UserDefinedAttributes = new GxObjectCollection( context, "UserDefinedAttribute", "GXquery", "SdtUserDefinedAttribute", "GeneXus.Programs") ;
         objgetuserdefinedattributes.context.SetSubmitInitialConfig(context);
         objgetuserdefinedattributes.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetuserdefinedattributes);
         aP2_GXqueryErrors=this.AV12GXqueryErrors;
         aP3_UserDefinedAttributes=this.AV17UserDefinedAttributes;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log under a fixed source
      /// name and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getuserdefinedattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Each GXt_ temporary is loaded with the current value, passed as an out argument and
         // copied back into the working field.
         GXt_SdtGxContext1 = GxContext;
         new getgxcontext(context ).execute(  out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // Attributes are read only when the Kbselected flag of the returned context is true.
         // Otherwise the run takes the error branch.
         if ( GxContext.gxTpr_Kbselected )
         {
            GXt_SdtGxKBModel2 = AV11DesignModel;
            new getdesignmodel(context ).execute(  AV18MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
            AV11DesignModel = GXt_SdtGxKBModel2;
            // Looks the object up in the design model by a fixed type identifier string and the
            // entity name, then casts the result to a transaction.
            GxTransaction = GxTransaction.castfromkbobject(AV11DesignModel.getbytypename("1db606f2-af09-4cf9-a3b5-b481519d28f6", AV9ExtensibleEntityName));
            AV17UserDefinedAttributes.Clear();
            // The translation type is fetched once, before the loop, and reused for every
            // attribute description.
            GXt_char3 = AV19TranslationType;
            new gettranslationtype(context ).execute(  AV18MetaId,  GxContext, out  GXt_char3) ;
            AV19TranslationType = GXt_char3;
            // Item is addressed from 1 up to Count inclusive. For three root attributes the
            // counter takes the values 1, 2 and 3.
            AV22GXV1 = 1;
            while ( AV22GXV1 <= GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count )
            {
               GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(AV22GXV1));
               // Key attributes are skipped. For example, a root with Id (key), Name and Price
               // yields two entries: Name and Price.
               if ( ! GxTransactionAttribute.gxTpr_Iskey )
               {
                  AV16UserDefinedAttribute = new SdtUserDefinedAttribute(context);
                  AV16UserDefinedAttribute.gxTpr_Name = GxTransactionAttribute.gxTpr_Name;
                  GXt_char3 = "";
                  new getgxtransactionattributedescription(context ).execute(  GxTransactionAttribute,  AV19TranslationType, out  GXt_char3) ;
                  AV16UserDefinedAttribute.gxTpr_Description = GXt_char3;
                  AV16UserDefinedAttribute.gxTpr_Formula = GxTransactionAttribute.gxTpr_Formula;
                  AV17UserDefinedAttributes.Add(AV16UserDefinedAttribute, 0);
               }
               AV22GXV1 = (int)(AV22GXV1+1);
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError4 = AV12GXqueryErrors;
            // The error collection is replaced with the one built for code 9002. The attribute
            // list keeps the empty collection created in execute.
            new makegxqueryerrors0(context ).execute(  9002, out  GXt_objcol_SdtGXqueryError4) ;
            AV12GXqueryErrors = GXt_objcol_SdtGXqueryError4;
         }
         cleanup();
      }

      /// <summary>
      /// Both branches of executePrivate end here. Connections close only when this instance
      /// created its own context.
      /// </summary>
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
      /// Gives each working object a fresh instance and resets Gx_err to 0. execute calls it after
      /// storing the inputs, and it does not touch the output collections.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV11DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         GxTransaction = new SdtGxTransaction(context);
         AV19TranslationType = "";
         GxTransactionAttribute = new SdtGxTransactionAttribute(context);
         AV16UserDefinedAttribute = new SdtUserDefinedAttribute(context);
         GXt_char3 = "";
         GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based loop counter over the root attributes.
      /// </summary>
      private int AV22GXV1 ;
      private string AV18MetaId ;
      private string AV9ExtensibleEntityName ;
      private string AV19TranslationType ;
      private string GXt_char3 ;
      private IGxCollection aP2_GXqueryErrors ;
      private IGxCollection aP3_UserDefinedAttributes ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError4 ;
      [ObjectCollection(ItemType=typeof( SdtUserDefinedAttribute ))]
      private IGxCollection AV17UserDefinedAttributes ;
      private SdtGxKBModel AV11DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxTransaction GxTransaction ;
      private SdtGxTransactionAttribute GxTransactionAttribute ;
      private SdtUserDefinedAttribute AV16UserDefinedAttribute ;
   }

}
