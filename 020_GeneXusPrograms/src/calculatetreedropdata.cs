/*
 * Builds a list of five property descriptors for a tree drop: NodeId, Name and Description with
 * empty values, Type set to "0", and Data carrying the input string. execute stores the input,
 * calls initialize and then executePrivate, which rebuilds the collection and ends with cleanup,
 * then hands the collection back through the out parameter. executeSubmit does the same work on a
 * thread-pool thread using a separate instance. Only an instance built with the parameterless
 * constructor is main, so only that instance closes connections during cleanup.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   public class calculatetreedropdata : GeneXus.Procedure.GXProcedure
   {
      public calculatetreedropdata( )
      {
         // A standalone instance owns a new context, so it is the one responsible for closing its
         // connections.
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public calculatetreedropdata( IGxContext context )
      {
         // The caller's context is shared, and with IsMain false cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Data ,
                           out IGxCollection aP1_Properties )
      {
         this.AV8Data = aP0_Data;
         this.AV9Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         // initialize must run before executePrivate because it resets the context's error code.
         initialize();
         executePrivate();
         aP1_Properties=this.AV9Properties;
      }

      public IGxCollection executeUdp( string aP0_Data )
      {
         // The out value is stored in a field, and the collection is returned directly.
         execute(aP0_Data, out aP1_Properties);
         return AV9Properties ;
      }

      public void executeSubmit( string aP0_Data ,
                                 out IGxCollection aP1_Properties )
      {
         calculatetreedropdata objcalculatetreedropdata;
         // A fresh instance is built so the queued work has its own state, with its context
         // configured from this one.
         objcalculatetreedropdata = new calculatetreedropdata();
         objcalculatetreedropdata.AV8Data = aP0_Data;
         objcalculatetreedropdata.AV9Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         objcalculatetreedropdata.context.SetSubmitInitialConfig(context);
         objcalculatetreedropdata.initialize();
         // The call returns right away without waiting for the queued work.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcalculatetreedropdata);
         aP1_Properties=this.AV9Properties;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calculatetreedropdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under this procedure's tag and then rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Re-creating the collection means each run starts from an empty list. Items keep the
         // order of the Add calls.
         AV9Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         AV10Property.gxTpr_Name = "NodeId";
         AV10Property.gxTpr_Value = "";
         AV9Properties.Add(AV10Property, 0);
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         AV10Property.gxTpr_Name = "Name";
         AV10Property.gxTpr_Value = "";
         AV9Properties.Add(AV10Property, 0);
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         AV10Property.gxTpr_Name = "Description";
         AV10Property.gxTpr_Value = "";
         AV9Properties.Add(AV10Property, 0);
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         AV10Property.gxTpr_Name = "Type";
         AV10Property.gxTpr_Value = "0";
         AV9Properties.Add(AV10Property, 0);
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         AV10Property.gxTpr_Name = "Data";
         // For example, execute("abc") yields five items, and the last one has the Value "abc".
         AV10Property.gxTpr_Value = AV8Data;
         AV9Properties.Add(AV10Property, 0);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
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
         AV10Property = new SdtGXqueryPropertyDescriptor(context);
         // Clears any error code left in the context before the run.
         context.Gx_err = 0;
      }

      private string AV8Data ;
      private IGxCollection aP1_Properties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV9Properties ;
      private SdtGXqueryPropertyDescriptor AV10Property ;
   }

}
