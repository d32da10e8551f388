/*
 * Converts between a schedule choice Id and a concrete five-field schedule string. With From true
 * it reduces a concrete schedule to the matching Id: "* H/n * * *", "* * * * *" or "never". With
 * From false it turns an Id into a concrete schedule. It starts from the current time when there
 * is no current schedule; otherwise it keeps the minute, and where possible the hour range, of the
 * current schedule. The helper S111 shares the start and period fields with executePrivate.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class convertschedule : GXProcedure
   {
      public convertschedule( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public convertschedule( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_From ,
                           string aP1_schedulein ,
                           string aP2_currentschedule ,
                           out string aP3_scheduleout )
      {
         this.AV11From = aP0_From;
         this.AV15schedulein = aP1_schedulein;
         this.AV8currentschedule = aP2_currentschedule;
         this.AV16scheduleout = "" ;
         initialize();
         executePrivate();
         aP3_scheduleout=this.AV16scheduleout;
      }

      public string executeUdp( bool aP0_From ,
                                string aP1_schedulein ,
                                string aP2_currentschedule )
      {
         execute(aP0_From, aP1_schedulein, aP2_currentschedule, out aP3_scheduleout);
         return AV16scheduleout ;
      }

      /// <summary>
      /// Copies the inputs onto a new standalone instance, applies the caller's submit settings and
      /// initializes it before Submit runs it through executePrivateCatch.
      /// </summary>
      public void executeSubmit( bool aP0_From ,
                                 string aP1_schedulein ,
                                 string aP2_currentschedule ,
                                 out string aP3_scheduleout )
      {
         convertschedule objconvertschedule;
         objconvertschedule = new convertschedule();
         objconvertschedule.AV11From = aP0_From;
         objconvertschedule.AV15schedulein = aP1_schedulein;
         objconvertschedule.AV8currentschedule = aP2_currentschedule;
         objconvertschedule.AV16scheduleout = "" ;
         objconvertschedule.context.SetSubmitInitialConfig(context);
         objconvertschedule.initialize();
         Submit( executePrivateCatch,objconvertschedule);
         aP3_scheduleout=this.AV16scheduleout;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((convertschedule)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Splits the input on single spaces. These collections are read with GetString starting
         // at 1, so GetString(2) is the second field, the hour field. A one-token input such as
         // "never" gives a count of 1 and leads to "never".
         AV18scheduleparts = GxRegex.Split(AV15schedulein, " ");
         if ( AV11From )
         {
            if ( AV18scheduleparts.Count > 1 )
            {
               // From true: a second field such as "3-23/4" splits on "/" into "3-23" and "4". The
               // period is then 4 and the result is "* H/4 * * *". A "*" in that field gives the
               // hourly Id.
               if ( StringUtil.StrCmp(AV18scheduleparts.GetString(2), "*") != 0 )
               {
                  AV10div = GxRegex.Split(AV18scheduleparts.GetString(2), "/");
                  AV14period = (short)(NumberUtil.Val( AV10div.GetString(2), "."));
                  AV16scheduleout = "* H/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14period), 4, 0)) + " * * *";
               }
               else
               {
                  AV16scheduleout = "* * * * *";
               }
            }
            else
            {
               AV16scheduleout = "never";
            }
         }
         else
         {
            if ( AV18scheduleparts.Count > 1 )
            {
               AV10div = GxRegex.Split(AV8currentschedule, " ");
               // True when the current schedule is blank or is exactly the single token "never",
               // in which case a fresh schedule is built. AV10div keeps the split current schedule
               // for the other branch.
               if ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8currentschedule)) && ! ( ( AV10div.Count == 1 ) && ( StringUtil.StrCmp(AV10div.GetString(1), "never") == 0 ) ) ) )
               {
                  AV9DateTime = DateTimeUtil.Now( context);
                  // Adds 300 seconds to now; both the minute and the starting hour of the new
                  // schedule come from this moment.
                  AV9DateTime = DateTimeUtil.TAdd( AV9DateTime, 300);
                  if ( StringUtil.StrCmp(AV18scheduleparts.GetString(2), "*") != 0 )
                  {
                     AV10div = GxRegex.Split(AV18scheduleparts.GetString(2), "/");
                     AV14period = (short)(NumberUtil.Val( AV10div.GetString(2), "."));
                     // Example: at 14:42 after the shift, with Id "* H/4 * * *", the period is 4
                     // and start is 14. S111 lowers start to 2, which gives "2-23/4" and the
                     // result "42 2-23/4 * * *". With Id "* * * * *" the hour is "*" and the
                     // result is "42 * * * *".
                     AV19start = (short)(DateTimeUtil.Hour( AV9DateTime));
                     /* Execute user subroutine: 'TRUNCATE DATE' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     AV12hour = StringUtil.Trim( StringUtil.Str( (decimal)(AV19start), 4, 0)) + "-23/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14period), 4, 0));
                  }
                  else
                  {
                     AV12hour = "*";
                  }
                  AV16scheduleout = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV9DateTime)), 10, 0)) + " " + AV12hour + " * * *";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV18scheduleparts.GetString(2), "*") != 0 )
                  {
                     // The current schedule already has an hour range, so its minute and range
                     // start are kept and only the period changes. For example, current "42 2-23/4
                     // * * *" with Id "* H/6 * * *" gives "42 2-23/6 * * *". Any "H(" and ")"
                     // around the range are stripped before it is reused.
                     if ( StringUtil.StrCmp(AV10div.GetString(2), "*") != 0 )
                     {
                        AV20divaux = GxRegex.Split(AV18scheduleparts.GetString(2), "/");
                        AV14period = (short)(NumberUtil.Val( AV20divaux.GetString(2), "."));
                        AV21houraux = GxRegex.Split(AV10div.GetString(2), "/");
                        AV12hour = AV21houraux.GetString(1);
                        AV12hour = StringUtil.StringReplace( AV12hour, "H(", "");
                        AV12hour = StringUtil.StringReplace( AV12hour, ")", "");
                        AV16scheduleout = AV10div.GetString(1) + " " + StringUtil.Trim( AV12hour) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14period), 4, 0)) + " * * *";
                     }
                     else
                     {
                        // The current schedule runs hourly, so the start hour is worked out from
                        // now as in the fresh case. The minute, however, is taken from the current
                        // schedule rather than from now.
                        AV9DateTime = DateTimeUtil.Now( context);
                        AV9DateTime = DateTimeUtil.TAdd( AV9DateTime, 300);
                        AV20divaux = GxRegex.Split(AV18scheduleparts.GetString(2), "/");
                        AV14period = (short)(NumberUtil.Val( AV20divaux.GetString(2), "."));
                        AV19start = (short)(DateTimeUtil.Hour( AV9DateTime));
                        /* Execute user subroutine: 'TRUNCATE DATE' */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV12hour = StringUtil.Trim( StringUtil.Str( (decimal)(AV19start), 4, 0)) + "-23/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14period), 4, 0));
                        AV16scheduleout = AV10div.GetString(1) + " " + AV12hour + " * * *";
                     }
                  }
                  else
                  {
                     // Choosing the hourly Id keeps only the current minute: "42 2-23/4 * * *"
                     // becomes "42 * * * *".
                     AV16scheduleout = StringUtil.Trim( AV10div.GetString(1)) + " * * * *";
                  }
               }
            }
            else
            {
               AV16scheduleout = "never";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reduces AV19start to the smallest non-negative hour equal to the original modulo
      /// AV14period. It subtracts the period until the value drops below zero, then adds one period
      /// back. For start 14 and period 4 the values go 10, 6, 2, -2, and the result is 2. The
      /// period must be positive for the loop to end.
      /// </summary>
      protected void S111( )
      {
         /* 'TRUNCATE DATE' Routine */
         returnInSub = false;
         while ( ! ( AV19start < 0 ) )
         {
            AV19start = (short)(AV19start-AV14period);
         }
         AV19start = (short)(AV19start+AV14period);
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

      /// <summary>
      /// Resets the output and the working collections and date before each run, so values from an
      /// earlier call do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV16scheduleout = "";
         AV18scheduleparts = new GxSimpleCollection<string>();
         AV10div = new GxSimpleCollection<string>();
         AV9DateTime = (DateTime)(DateTime.MinValue);
         AV12hour = "";
         AV20divaux = new GxSimpleCollection<string>();
         AV21houraux = new GxSimpleCollection<string>();
      }

      private short AV14period ;
      private short AV19start ;
      private string AV15schedulein ;
      private string AV8currentschedule ;
      private string AV16scheduleout ;
      private string AV12hour ;
      private string aP3_scheduleout ;
      private DateTime AV9DateTime ;
      private bool AV11From ;
      private bool returnInSub ;
      private GxSimpleCollection<string> AV18scheduleparts ;
      private GxSimpleCollection<string> AV10div ;
      private GxSimpleCollection<string> AV20divaux ;
      private GxSimpleCollection<string> AV21houraux ;
   }

}
