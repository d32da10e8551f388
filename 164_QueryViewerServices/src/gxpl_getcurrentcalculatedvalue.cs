/*
 * Works out the displayed value of one analytics field for the current row and keeps running state
 * in the rolling cursor passed by reference. On lap 1 it derives Currentcalculatedvalue from
 * Currentvalue according to the field's Showvaluesas setting: running total, simple, cumulative or
 * exponential rolling average, or difference. Those cases use Auxvalues as their memory between
 * calls. On later laps it only reads back a value from Calculatedvalues by the row's index within
 * its group. Each lap-1 result builds on the cursor left by the previous call, so the order of
 * calls decides the results.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_getcurrentcalculatedvalue : GXProcedure
   {
      public gxpl_getcurrentcalculatedvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      public gxpl_getcurrentcalculatedvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           ref Sdtgxpl_RollingCursor aP1_RollingCursor )
      {
         this.AV10Field = aP0_Field;
         this.AV12RollingCursor = aP1_RollingCursor;
         initialize();
         executePrivate();
         aP1_RollingCursor=this.AV12RollingCursor;
      }

      public Sdtgxpl_RollingCursor executeUdp( Sdtgxpl_Field aP0_Field )
      {
         execute(aP0_Field, ref aP1_RollingCursor);
         return AV12RollingCursor ;
      }

      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 ref Sdtgxpl_RollingCursor aP1_RollingCursor )
      {
         gxpl_getcurrentcalculatedvalue objgxpl_getcurrentcalculatedvalue;
         objgxpl_getcurrentcalculatedvalue = new gxpl_getcurrentcalculatedvalue();
         objgxpl_getcurrentcalculatedvalue.AV10Field = aP0_Field;
         objgxpl_getcurrentcalculatedvalue.AV12RollingCursor = aP1_RollingCursor;
         objgxpl_getcurrentcalculatedvalue.context.SetSubmitInitialConfig(context);
         objgxpl_getcurrentcalculatedvalue.initialize();
         Submit( executePrivateCatch,objgxpl_getcurrentcalculatedvalue);
         aP1_RollingCursor=this.AV12RollingCursor;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getcurrentcalculatedvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Lap 1 computes and updates the cursor state; any other lap reads stored values and
         // leaves Auxvalues untouched.
         if ( AV12RollingCursor.gxTpr_Lapnumber == 1 )
         {
            // A running total shown as a percentage fails this test and matches no later branch,
            // so it falls to the last else, which copies the raw current value.
            if ( ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RunningTotal") == 0 ) && ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "No") == 0 ) )
            {
               AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentcalculatedvalue+AV12RollingCursor.gxTpr_Currentvalue;
            }
            else if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RollingAverage") == 0 )
            {
               if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Simple") == 0 )
               {
                  // While fewer than Rollingaverageterms values are held, the window is still
                  // filling and the mean grows as (old mean x count + value) / (count + 1). With 3
                  // terms and values 2, 4 and 6 this gives 2, 3 and 4.
                  if ( AV12RollingCursor.gxTpr_Auxvalues.Count < AV12RollingCursor.gxTpr_Rollingaverageterms )
                  {
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = (decimal)((AV12RollingCursor.gxTpr_Currentcalculatedvalue*AV12RollingCursor.gxTpr_Auxvalues.Count+AV12RollingCursor.gxTpr_Currentvalue)/ (decimal)(AV12RollingCursor.gxTpr_Auxvalues.Count+1));
                  }
                  else
                  {
                     // Once the window is full, the oldest value at position 1 leaves and the new
                     // one enters, shifting the mean by their difference over the term count. A
                     // next value of 8 gives 4 + (8 - 2) / 3 = 6, the mean of 4, 6 and 8.
                     AV9CollectionValue1 = AV12RollingCursor.gxTpr_Auxvalues.GetNumeric(1);
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentcalculatedvalue+((AV12RollingCursor.gxTpr_Currentvalue-AV9CollectionValue1)/ (decimal)(AV12RollingCursor.gxTpr_Rollingaverageterms));
                     AV12RollingCursor.gxTpr_Auxvalues.RemoveItem(1);
                  }
                  AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
               }
               else if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Cumulative") == 0 )
               {
                  // Same incremental mean, but nothing is removed, so it averages every value held
                  // in Auxvalues. With an empty list the previous calculated value is multiplied
                  // by zero and drops out.
                  AV12RollingCursor.gxTpr_Currentcalculatedvalue = (decimal)((AV12RollingCursor.gxTpr_Currentcalculatedvalue*AV12RollingCursor.gxTpr_Auxvalues.Count+AV12RollingCursor.gxTpr_Currentvalue)/ (decimal)(AV12RollingCursor.gxTpr_Auxvalues.Count+1));
                  AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
               }
               else if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Exponential") == 0 )
               {
                  // The first row of a group seeds the average with its own value, so this type
                  // keeps no list and depends only on the group index.
                  if ( AV12RollingCursor.gxTpr_Currentindexwithingroup == 1 )
                  {
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue;
                  }
                  else
                  {
                     // Smoothing factor 2 / (terms + 1): 3 terms give 0.5, so values 10 then 20
                     // yield 10 then 15.
                     AV8Alpha = (decimal)(2/ (decimal)(AV12RollingCursor.gxTpr_Rollingaverageterms+1));
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV8Alpha*AV12RollingCursor.gxTpr_Currentvalue+(1-AV8Alpha)*AV12RollingCursor.gxTpr_Currentcalculatedvalue;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "Difference") == 0 )
            {
               // The first call stores its own value as the reference, so the first difference is
               // 0, or 0 percent.
               if ( AV12RollingCursor.gxTpr_Auxvalues.Count == 0 )
               {
                  AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
               }
               AV9CollectionValue1 = AV12RollingCursor.gxTpr_Auxvalues.GetNumeric(1);
               // A Showaspercentage other than "No" or "Yes" leaves Currentcalculatedvalue as the
               // cursor already had it.
               if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "No") == 0 )
               {
                  AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue-AV9CollectionValue1;
               }
               else if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "Yes") == 0 )
               {
                  // A zero reference yields 0 instead of dividing. Otherwise a reference of 50 and
                  // a value of 60 give (60 / 50 - 1) x 100 = 20.
                  if ( AV9CollectionValue1 != Convert.ToDecimal(0) )
                  {
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = (decimal)(((AV12RollingCursor.gxTpr_Currentvalue/ (decimal)(AV9CollectionValue1))-1)*100);
                  }
                  else
                  {
                     AV12RollingCursor.gxTpr_Currentcalculatedvalue = 0;
                  }
               }
               // With PreviousValue the reference is replaced by the current value for the next
               // row. Any other setting keeps the first stored value, so every row is compared
               // with that one.
               if ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Differencefrom, "PreviousValue") == 0 )
               {
                  AV12RollingCursor.gxTpr_Auxvalues.RemoveItem(1);
                  AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
               }
            }
            else
            {
               AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue;
            }
         }
         else
         {
            // Later laps look up the value stored for this row's 1-based index; an index past the
            // end of Calculatedvalues yields 0.
            if ( AV12RollingCursor.gxTpr_Currentindexwithingroup <= AV12RollingCursor.gxTpr_Calculatedvalues.Count )
            {
               AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Calculatedvalues.GetNumeric((int)(AV12RollingCursor.gxTpr_Currentindexwithingroup));
            }
            else
            {
               AV12RollingCursor.gxTpr_Currentcalculatedvalue = 0;
            }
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
      }

      private decimal AV9CollectionValue1 ;
      private decimal AV8Alpha ;
      private Sdtgxpl_RollingCursor aP1_RollingCursor ;
      private Sdtgxpl_Field AV10Field ;
      private Sdtgxpl_RollingCursor AV12RollingCursor ;
   }

}
