/*
 * Builds a read-only list of property descriptors that describe a knowledge-base attribute object
 * for GXquery. execute, executeUdp and executeSubmit store the object and translation type in
 * fields, call initialize to reset the working fields, and then run executePrivate. executePrivate
 * reads the object's name, a translated description and its raw properties, and turns the stored
 * type string into a data-type code. That code decides which descriptors are added. The result
 * lives in a field, so the inputs must be set before executePrivate runs, and cleanup runs at its
 * end.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class calculateattributeproperties : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context, loads the data stores into it and marks
      /// the instance as main, so cleanup closes that context's connections.
      /// </summary>
      public calculateattributeproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction reuses the caller's context and clears IsMain, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public calculateattributeproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGxKBObject aP0_GxKBObject ,
                           string aP1_TranslationType ,
                           out IGxCollection aP2_Properties )
      {
         this.GxKBObject = aP0_GxKBObject;
         this.AV20TranslationType = aP1_TranslationType;
         this.AV15Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Properties=this.AV15Properties;
      }

      /// <summary>
      /// Runs the same steps as execute but hands the collection back as the return value.
      /// </summary>
      public IGxCollection executeUdp( SdtGxKBObject aP0_GxKBObject ,
                                       string aP1_TranslationType )
      {
         this.GxKBObject = aP0_GxKBObject;
         this.AV20TranslationType = aP1_TranslationType;
         this.AV15Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Properties=this.AV15Properties;
         return AV15Properties ;
      }

      /// <summary>
      /// Queues the work on a fresh instance whose context is seeded from this one through
      /// SetSubmitInitialConfig, then returns without waiting. The out value is read from this
      /// instance's field, not from the queued instance.
      /// </summary>
      public void executeSubmit( SdtGxKBObject aP0_GxKBObject ,
                                 string aP1_TranslationType ,
                                 out IGxCollection aP2_Properties )
      {
         calculateattributeproperties objcalculateattributeproperties;
         objcalculateattributeproperties = new calculateattributeproperties();
         objcalculateattributeproperties.GxKBObject = aP0_GxKBObject;
         objcalculateattributeproperties.AV20TranslationType = aP1_TranslationType;
         objcalculateattributeproperties.AV15Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         objcalculateattributeproperties.context.SetSubmitInitialConfig(context);
         objcalculateattributeproperties.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objcalculateattributeproperties);
         aP2_Properties=this.AV15Properties;
      }

      /// <summary>
      /// This is the thread-pool entry point: any exception from executePrivate is written to the
      /// event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calculateattributeproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV13Name = GxKBObject.gxTpr_Name;
         // GXt_char1 is a scratch out buffer: it is seeded with the current field, filled by the
         // called procedure, and then copied back.
         GXt_char1 = AV10Description;
         new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV20TranslationType, out  GXt_char1) ;
         AV10Description = GXt_char1;
         // Class, Type, Length, Decimals, Signed and Att_Picture are read as the strings stored on
         // the object; only Type is converted below.
         AV8Class = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Class");
         AV18TypeAtt = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Type");
         AV12Length = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Length");
         AV9Decimals = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Decimals");
         AV17Signed = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Signed");
         AV14Picture = GxKBObject.gxTpr_Properties.getpropertyvaluestring(  "Att_Picture");
         // The Type descriptor shows this converted code rather than the raw AV18TypeAtt string,
         // and the conditions below test the code.
         GXt_char1 = AV19DataType;
         new strtoattdatatype(context ).execute(  AV18TypeAtt, out  GXt_char1) ;
         AV19DataType = GXt_char1;
         // Replaces whatever collection the caller created, so every run starts from an empty
         // list; every descriptor added is marked read-only.
         AV15Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         AV16Property.gxTpr_Name = "Name";
         AV16Property.gxTpr_Value = AV13Name;
         AV16Property.gxTpr_Isreadonly = true;
         AV15Properties.Add(AV16Property, 0);
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         AV16Property.gxTpr_Name = "Description";
         AV16Property.gxTpr_Value = AV10Description;
         AV16Property.gxTpr_Isreadonly = true;
         AV15Properties.Add(AV16Property, 0);
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         AV16Property.gxTpr_Name = "Class";
         AV16Property.gxTpr_Value = AV8Class;
         AV16Property.gxTpr_Isreadonly = true;
         AV15Properties.Add(AV16Property, 0);
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         AV16Property.gxTpr_Name = "Type";
         AV16Property.gxTpr_Value = AV19DataType;
         AV16Property.gxTpr_Isreadonly = true;
         AV15Properties.Add(AV16Property, 0);
         // Length is skipped only for the code "B". For example, code "N" yields eight descriptors
         // (Name, Description, Class, Type, Length, Decimals, Signed, Picture), "B" yields five,
         // and any other code yields six.
         if ( ! ( StringUtil.StrCmp(AV19DataType, "B") == 0 ) )
         {
            AV16Property = new SdtGXqueryPropertyDescriptor(context);
            AV16Property.gxTpr_Name = "Length";
            AV16Property.gxTpr_Value = AV12Length;
            AV16Property.gxTpr_Isreadonly = true;
            AV15Properties.Add(AV16Property, 0);
         }
         // Decimals and Signed are added only for the code "N".
         if ( StringUtil.StrCmp(AV19DataType, "N") == 0 )
         {
            AV16Property = new SdtGXqueryPropertyDescriptor(context);
            AV16Property.gxTpr_Name = "Decimals";
            AV16Property.gxTpr_Value = AV9Decimals;
            AV16Property.gxTpr_Isreadonly = true;
            AV15Properties.Add(AV16Property, 0);
            AV16Property = new SdtGXqueryPropertyDescriptor(context);
            AV16Property.gxTpr_Name = "Signed";
            AV16Property.gxTpr_Value = AV17Signed;
            AV16Property.gxTpr_Isreadonly = true;
            AV15Properties.Add(AV16Property, 0);
         }
         // Picture is added whatever the data type.
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         AV16Property.gxTpr_Name = "Picture";
         AV16Property.gxTpr_Value = AV14Picture;
         AV16Property.gxTpr_Isreadonly = true;
         AV15Properties.Add(AV16Property, 0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has nothing to close here. Connections are closed only when this instance
      /// owns its context, and exitApplication then ends the run.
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
      /// Resets the working strings and Gx_err but leaves GxKBObject and AV20TranslationType alone,
      /// which is why the execute methods may set them before calling this.
      /// </summary>
      public override void initialize( )
      {
         AV13Name = "";
         AV10Description = "";
         AV8Class = "";
         AV18TypeAtt = "";
         AV12Length = "";
         AV9Decimals = "";
         AV17Signed = "";
         AV14Picture = "";
         AV19DataType = "";
         GXt_char1 = "";
         AV16Property = new SdtGXqueryPropertyDescriptor(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV20TranslationType ;
      private string AV13Name ;
      private string AV10Description ;
      private string AV8Class ;
      private string AV18TypeAtt ;
      private string AV12Length ;
      private string AV9Decimals ;
      private string AV17Signed ;
      private string AV14Picture ;
      private string AV19DataType ;
      private string GXt_char1 ;
      private IGxCollection aP2_Properties ;
      /// <summary>
      /// Holds the descriptors built by executePrivate; this is the value handed back to callers.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV15Properties ;
      private SdtGxKBObject GxKBObject ;
      private SdtGXqueryPropertyDescriptor AV16Property ;
   }

}
