/*
 * Turns a parameter value of the form year-month-day hour:minute:second into a DateTime, and
 * returns DateTime.MinValue for text that does not split into those parts. execute and executeUdp
 * run it directly, and executeSubmit queues it on the thread pool. executePrivate does the parsing
 * after initialize has created the three split collections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// GXquerySDParseDateTimeParameter
   /// </summary>
   public class gxquerysdparsedatetimeparameter : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that owns its context and also sets the default theme; IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public gxquerysdparsedatetimeparameter( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      public gxquerysdparsedatetimeparameter( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts at DateTime.MinValue, and every failed check sets it to that value
      /// again, so a failure returns MinValue.
      /// </summary>
      public void execute( String aP0_parameterValue ,
                           out DateTime aP1_parameterValueDateTime )
      {
         this.AV20parameterValue = aP0_parameterValue;
         this.AV23parameterValueDateTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_parameterValueDateTime=this.AV23parameterValueDateTime;
      }

      public DateTime executeUdp( String aP0_parameterValue )
      {
         this.AV20parameterValue = aP0_parameterValue;
         this.AV23parameterValueDateTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_parameterValueDateTime=this.AV23parameterValueDateTime;
         return AV23parameterValueDateTime ;
      }

      public void executeSubmit( String aP0_parameterValue ,
                                 out DateTime aP1_parameterValueDateTime )
      {
         gxquerysdparsedatetimeparameter objgxquerysdparsedatetimeparameter;
         objgxquerysdparsedatetimeparameter = new gxquerysdparsedatetimeparameter();
         objgxquerysdparsedatetimeparameter.AV20parameterValue = aP0_parameterValue;
         objgxquerysdparsedatetimeparameter.AV23parameterValueDateTime = DateTime.MinValue ;
         objgxquerysdparsedatetimeparameter.context.SetSubmitInitialConfig(context);
         objgxquerysdparsedatetimeparameter.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgxquerysdparsedatetimeparameter);
         aP1_parameterValueDateTime=this.AV23parameterValueDateTime;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdparsedatetimeparameter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The text is split on a space into exactly two parts, date and time. A date with no time
         // gives one part and so MinValue.
         AV29split = GxRegex.Split(AV20parameterValue,(String)(" "));
         if ( ( AV29split.Count == 2 ) )
         {
            // GetString is 1-based here. Part 1 is the date, split on "-" into year, month and
            // day, and part 2 is the time, split on ":" into hour, minute and second.
            AV32splitDate = GxRegex.Split(AV29split.GetString(1),(String)("-"));
            if ( ( AV32splitDate.Count == 3 ) )
            {
               AV31splitTime = GxRegex.Split(AV29split.GetString(2),(String)(":"));
               if ( ( AV31splitTime.Count == 3 ) )
               {
                  // Each piece is read with NumberUtil.Val and cast to short, so seconds written
                  // as "30.5" become 30. The six numbers go to YMDHMSToT in year, month, day,
                  // hour, minute, second order.
                  AV23parameterValueDateTime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( AV32splitDate.GetString(1), ".")), (short)(NumberUtil.Val( AV32splitDate.GetString(2), ".")), (short)(NumberUtil.Val( AV32splitDate.GetString(3), ".")), (short)(NumberUtil.Val( AV31splitTime.GetString(1), ".")), (short)(NumberUtil.Val( AV31splitTime.GetString(2), ".")), (short)(NumberUtil.Val( AV31splitTime.GetString(3), ".")));
               }
               else
               {
                  // A time without all three of hour, minute and second, for example "12:30",
                  // gives MinValue.
                  AV23parameterValueDateTime = DateTime.MinValue;
               }
            }
            else
            {
               AV23parameterValueDateTime = DateTime.MinValue;
            }
         }
         else
         {
            AV23parameterValueDateTime = DateTime.MinValue;
         }
         cleanup();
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

      /// <summary>
      /// Creates empty split collections before each run; executePrivate replaces them with the
      /// results of GxRegex.Split.
      /// </summary>
      public override void initialize( )
      {
         AV29split = new GxSimpleCollection();
         AV32splitDate = new GxSimpleCollection();
         AV31splitTime = new GxSimpleCollection();
         context.Gx_err = 0;
      }

      private String AV20parameterValue ;
      private DateTime AV23parameterValueDateTime ;
      private DateTime aP1_parameterValueDateTime ;
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV29split ;
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV32splitDate ;
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV31splitTime ;
   }

}
