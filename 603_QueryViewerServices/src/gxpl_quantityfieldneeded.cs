/*
 * Decides whether a query needs an extra quantity field. When no data field is needed the answer
 * is false. Otherwise it is true unless some field sits on the Data axis, where S111 lets the
 * field's DatumInfo entry give the axis, and the field's own axis must be Data as well.
 * executePrivate walks the fields in order, calls S111 for each one, and stops at the first field
 * that meets this rule.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using QueryViewer.Services;
namespace QueryViewer.Services {
   public class gxpl_quantityfieldneeded : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes that context's connections.
      /// </summary>
      public gxpl_quantityfieldneeded( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_quantityfieldneeded( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_SomeDataFieldNeeded ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                           out bool aP3_QuantityFieldNeeded )
      {
         this.AV11SomeDataFieldNeeded = aP0_SomeDataFieldNeeded;
         this.AV9Fields = aP1_Fields;
         this.AV12DataInfo = aP2_DataInfo;
         this.AV10QuantityFieldNeeded = false ;
         initialize();
         executePrivate();
         aP3_QuantityFieldNeeded=this.AV10QuantityFieldNeeded;
      }

      public bool executeUdp( bool aP0_SomeDataFieldNeeded ,
                              GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                              GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo )
      {
         execute(aP0_SomeDataFieldNeeded, aP1_Fields, aP2_DataInfo, out aP3_QuantityFieldNeeded);
         return AV10QuantityFieldNeeded ;
      }

      public void executeSubmit( bool aP0_SomeDataFieldNeeded ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                                 out bool aP3_QuantityFieldNeeded )
      {
         gxpl_quantityfieldneeded objgxpl_quantityfieldneeded;
         objgxpl_quantityfieldneeded = new gxpl_quantityfieldneeded();
         objgxpl_quantityfieldneeded.AV11SomeDataFieldNeeded = aP0_SomeDataFieldNeeded;
         objgxpl_quantityfieldneeded.AV9Fields = aP1_Fields;
         objgxpl_quantityfieldneeded.AV12DataInfo = aP2_DataInfo;
         objgxpl_quantityfieldneeded.AV10QuantityFieldNeeded = false ;
         objgxpl_quantityfieldneeded.context.SetSubmitInitialConfig(context);
         objgxpl_quantityfieldneeded.initialize();
         // Queues the work on a fresh main instance and returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_quantityfieldneeded);
         aP3_QuantityFieldNeeded=this.AV10QuantityFieldNeeded;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_quantityfieldneeded)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown on the pool thread.
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         if ( ! AV11SomeDataFieldNeeded )
         {
            AV10QuantityFieldNeeded = false;
         }
         else
         {
            // Starts as true, so an empty Fields collection leaves the answer true when a data
            // field is needed.
            AV10QuantityFieldNeeded = true;
            AV18GXV1 = 1;
            while ( AV18GXV1 <= AV9Fields.Count )
            {
               AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV18GXV1));
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Both tests must hold: a field whose own axis is Data but whose DatumInfo gives
               // another axis does not count. With no DatumInfo entry, S111 copies the field's own
               // axis, so the second test repeats the first.
               if ( ( StringUtil.StrCmp(AV8Field.gxTpr_Axis.gxTpr_Type, "Data") == 0 ) && ( StringUtil.StrCmp(AV15AxisTypeInDatumInfo, "Data") == 0 ) )
               {
                  // Example: for fields A on Rows and B on Data with DatumInfo also Data, the loop
                  // stops at B and the answer is false; if B's DatumInfo gave Rows, the answer
                  // would stay true.
                  AV10QuantityFieldNeeded = false;
                  if (true) break;
               }
               AV18GXV1 = (int)(AV18GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV15AxisTypeInDatumInfo for the current AV8Field, preferring the axis from the
      /// DataInfo entry that gxpl_getdatuminfo finds for the field's data field, and falling back
      /// to the field's own axis.
      /// </summary>
      protected void S111( )
      {
         new gxpl_getdatuminfo(context ).execute(  AV12DataInfo,  AV8Field.gxTpr_Datafield, out  AV13DatumInfo, out  AV14Found) ;
         if ( AV14Found )
         {
            AV15AxisTypeInDatumInfo = AV13DatumInfo.gxTpr_Axis.gxTpr_Type;
         }
         else
         {
            AV15AxisTypeInDatumInfo = AV8Field.gxTpr_Axis.gxTpr_Type;
         }
      }

      public override void cleanup( )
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
         // These objects are placeholders; the loop and gxpl_getdatuminfo replace the references
         // before they are read.
         AV8Field = new Sdtgxpl_Field(context);
         AV15AxisTypeInDatumInfo = "";
         AV13DatumInfo = new Sdtgxpl_DatumInfo(context);
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private string AV15AxisTypeInDatumInfo ;
      private bool AV11SomeDataFieldNeeded ;
      private bool AV10QuantityFieldNeeded ;
      private bool returnInSub ;
      private bool AV14Found ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV12DataInfo ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_DatumInfo AV13DatumInfo ;
      private bool aP3_QuantityFieldNeeded ;
   }

}
