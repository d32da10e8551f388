/*
 * Sorts a 1-based key/value collection in place by key with a bubble sort, and asks gxpl_compare
 * to order each adjacent pair under the given type name. execute copies the arguments into fields,
 * runs initialize and then executePrivate, and hands the same collection back through the ref
 * parameter. executeSubmit does the same work on a fresh instance through Submit. A swap exchanges
 * the Key and Value properties of the two items rather than the item objects, so items the caller
 * already holds are changed directly.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_bubblesort : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain so cleanup closes that context's
      /// connections.
      /// </summary>
      public gxpl_bubblesort( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public gxpl_bubblesort( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_Ascending ,
                           string aP1_GXType ,
                           ref GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList )
      {
         this.AV8Ascending = aP0_Ascending;
         this.AV15GXType = aP1_GXType;
         this.AV11KeyValuePairList = aP2_KeyValuePairList;
         initialize();
         executePrivate();
         aP2_KeyValuePairList=this.AV11KeyValuePairList;
      }

      public GXBaseCollection<Sdtgxpl_KeyValuePair> executeUdp( bool aP0_Ascending ,
                                                                string aP1_GXType )
      {
         execute(aP0_Ascending, aP1_GXType, ref aP2_KeyValuePairList);
         return AV11KeyValuePairList ;
      }

      public void executeSubmit( bool aP0_Ascending ,
                                 string aP1_GXType ,
                                 ref GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList )
      {
         gxpl_bubblesort objgxpl_bubblesort;
         objgxpl_bubblesort = new gxpl_bubblesort();
         objgxpl_bubblesort.AV8Ascending = aP0_Ascending;
         objgxpl_bubblesort.AV15GXType = aP1_GXType;
         objgxpl_bubblesort.AV11KeyValuePairList = aP2_KeyValuePairList;
         objgxpl_bubblesort.context.SetSubmitInitialConfig(context);
         objgxpl_bubblesort.initialize();
         // Submit hands the new instance to executePrivateCatch as its state object, so the sort
         // runs on that instance's fields.
         Submit( executePrivateCatch,objgxpl_bubblesort);
         aP2_KeyValuePairList=this.AV11KeyValuePairList;
      }

      /// <summary>
      /// Logs any exception from a submitted run to the event log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_bubblesort)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tope marks the end of the unsorted part, and each pass carries one key to position
         // Tope, so that part shrinks by one per pass. With 3 items the passes use Tope 3, 2 and 1
         // and make 2, 1 and 0 comparisons; an empty collection skips the loop.
         AV13Tope = AV11KeyValuePairList.Count;
         while ( AV13Tope >= 1 )
         {
            AV9i = 1;
            while ( AV9i <= AV13Tope - 1 )
            {
               // Both branches compare the key at i+1 against the key at i. Only a result of -1
               // when descending or 1 when ascending causes a swap, so any other result keeps the
               // pair's order.
               if ( ! AV8Ascending )
               {
                  GXt_int1 = 0;
                  new gxpl_compare(context ).execute(  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key,  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key,  AV15GXType, out  GXt_int1) ;
                  AV12Swap = (bool)(((GXt_int1 == -1)));
               }
               else
               {
                  GXt_int1 = 0;
                  new gxpl_compare(context ).execute(  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key,  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key,  AV15GXType, out  GXt_int1) ;
                  AV12Swap = (bool)(((GXt_int1 == 1)));
               }
               if ( AV12Swap )
               {
                  // Key and Value of item i+1 are saved before that item is overwritten from item
                  // i, then written into item i.
                  AV10Key = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key;
                  AV14Value = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Value;
                  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key;
                  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Value = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Value;
                  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key = AV10Key;
                  ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Value = AV14Value;
               }
               AV9i = (int)(AV9i+1);
            }
            AV13Tope = (int)(AV13Tope-1);
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; connections close only for an instance built by the
      /// parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the swap buffers before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10Key = "";
         AV14Value = "";
      }

      private int AV13Tope ;
      private int AV9i ;
      private int GXt_int1 ;
      private String AV15GXType ;
      private String AV10Key ;
      private String AV14Value ;
      private bool AV8Ascending ;
      private bool AV12Swap ;
      private GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList ;
      private GXBaseCollection<Sdtgxpl_KeyValuePair> AV11KeyValuePairList ;
   }

}
