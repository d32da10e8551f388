/*
 * Computes paging figures for a list. From a total item count and a page size it derives the
 * number of pages, keeps the requested page in range, and returns the 1-based first and last item
 * indexes of that page. Inputs enter through execute, executeUdp or executeSubmit, which copy them
 * into the AV fields, call initialize and then executePrivate. executePrivate does the arithmetic
 * in those same fields and finishes with cleanup, and the results are read back from them.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class calculatepagingparameters : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and marks the
      /// instance as main, so cleanup closes this context's connections.
      /// </summary>
      public calculatepagingparameters( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain false keeps cleanup from closing connections the
      /// caller still holds.
      /// </summary>
      public calculatepagingparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// CurrentPage is passed by ref because executePrivate may correct it, and the other results
      /// are zeroed before the calculation runs.
      /// </summary>
      public void execute( short aP0_TotItems ,
                           short aP1_RowsPerPage ,
                           ref short aP2_CurrentPage ,
                           out short aP3_MaxPages ,
                           out short aP4_StartIndex ,
                           out short aP5_EndIndex )
      {
         this.AV13TotItems = aP0_TotItems;
         this.AV9RowsPerPage = aP1_RowsPerPage;
         this.AV10CurrentPage = aP2_CurrentPage;
         this.AV8MaxPages = 0 ;
         this.AV11StartIndex = 0 ;
         this.AV12EndIndex = 0 ;
         initialize();
         executePrivate();
         aP2_CurrentPage=this.AV10CurrentPage;
         aP3_MaxPages=this.AV8MaxPages;
         aP4_StartIndex=this.AV11StartIndex;
         aP5_EndIndex=this.AV12EndIndex;
      }

      /// <summary>
      /// Same as execute, but EndIndex comes back as the return value instead of through an out
      /// parameter.
      /// </summary>
      public short executeUdp( short aP0_TotItems ,
                               short aP1_RowsPerPage ,
                               ref short aP2_CurrentPage ,
                               out short aP3_MaxPages ,
                               out short aP4_StartIndex )
      {
         execute(aP0_TotItems, aP1_RowsPerPage, ref aP2_CurrentPage, out aP3_MaxPages, out aP4_StartIndex, out aP5_EndIndex);
         return AV12EndIndex ;
      }

      /// <summary>
      /// Runs the calculation on a thread-pool thread with a new instance that holds copies of the
      /// inputs and this context's submit configuration. The out values are copied from this
      /// instance's fields right after queuing.
      /// </summary>
      public void executeSubmit( short aP0_TotItems ,
                                 short aP1_RowsPerPage ,
                                 ref short aP2_CurrentPage ,
                                 out short aP3_MaxPages ,
                                 out short aP4_StartIndex ,
                                 out short aP5_EndIndex )
      {
         calculatepagingparameters objcalculatepagingparameters;
         objcalculatepagingparameters = new calculatepagingparameters();
         objcalculatepagingparameters.AV13TotItems = aP0_TotItems;
         objcalculatepagingparameters.AV9RowsPerPage = aP1_RowsPerPage;
         objcalculatepagingparameters.AV10CurrentPage = aP2_CurrentPage;
         objcalculatepagingparameters.AV8MaxPages = 0 ;
         objcalculatepagingparameters.AV11StartIndex = 0 ;
         objcalculatepagingparameters.AV12EndIndex = 0 ;
         objcalculatepagingparameters.context.SetSubmitInitialConfig(context);
         objcalculatepagingparameters.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcalculatepagingparameters);
         aP2_CurrentPage=this.AV10CurrentPage;
         aP3_MaxPages=this.AV8MaxPages;
         aP4_StartIndex=this.AV11StartIndex;
         aP5_EndIndex=this.AV12EndIndex;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((calculatepagingparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // With no items the result is an empty range: page 0 of 0 pages, StartIndex 1 and
         // EndIndex 0.
         if ( AV13TotItems == 0 )
         {
            AV10CurrentPage = 0;
            AV8MaxPages = 0;
            AV11StartIndex = 1;
            AV12EndIndex = 0;
         }
         else
         {
            // Ceiling division: 25 items at 10 per page gives Int(24/10) = 2, plus 1, so 3 pages,
            // while 20 items gives Int(19/10) + 1 = 2. A RowsPerPage of zero with items present
            // makes the decimal division throw DivideByZeroException.
            AV8MaxPages = (short)(NumberUtil.Int( (long)(((decimal)(AV13TotItems-1)/ (decimal)(AV9RowsPerPage)))+1));
            // A page past the end is pulled back to the last page and page 0 becomes page 1, so a
            // zero or positive request ends between 1 and MaxPages.
            if ( AV10CurrentPage > AV8MaxPages )
            {
               AV10CurrentPage = AV8MaxPages;
            }
            if ( AV10CurrentPage == 0 )
            {
               AV10CurrentPage = 1;
            }
            // Indexes are 1-based, so page 3 at 10 rows gives 21 to 30. EndIndex is not capped at
            // TotItems, so with 25 items it is still 30.
            AV11StartIndex = (short)(AV9RowsPerPage*(AV10CurrentPage-1)+1);
            AV12EndIndex = (short)(AV9RowsPerPage*AV10CurrentPage);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate: connections are closed only for a standalone
      /// instance, and then exitApplication runs.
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
      /// Resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV13TotItems ;
      private short AV9RowsPerPage ;
      private short AV10CurrentPage ;
      private short AV12EndIndex ;
      private short AV8MaxPages ;
      private short AV11StartIndex ;
      private short aP2_CurrentPage ;
      private short aP3_MaxPages ;
      private short aP4_StartIndex ;
      private short aP5_EndIndex ;
   }

}
