/*
 * Converts a timestamp text shaped like YYYY-MM-DDTHH:MM:SS into a DateTime. The text is split at
 * "T", then the left half at "-" and the right half at ":", and the six pieces become year, month,
 * day, hour, minute and second for the context's date builder. Each public entry calls initialize
 * before executePrivate, which parses and then always runs cleanup.
 */
namespace Jalnora.NormeTra {
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	public class getdatefromstringci : GXProcedure {
		/// <summary>
		/// Owns a new context, so IsMain lets cleanup close its connections.
		/// </summary>
		public getdatefromstringci( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public getdatefromstringci( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DateIn ,
                           out DateTime aP1_DateTime )
      {
         this.AV8DateIn = aP0_DateIn;
         // MinValue is what callers get back when the input is blank.
         this.AV9DateTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DateTime=this.AV9DateTime;
      }

      public DateTime executeUdp( string aP0_DateIn )
      {
         execute(aP0_DateIn, out aP1_DateTime);
         return AV9DateTime ;
      }

      public void executeSubmit( string aP0_DateIn ,
                                 out DateTime aP1_DateTime )
      {
         getdatefromstringci objgetdatefromstringci;
         objgetdatefromstringci = new getdatefromstringci();
         objgetdatefromstringci.AV8DateIn = aP0_DateIn;
         objgetdatefromstringci.AV9DateTime = DateTime.MinValue ;
         // The fresh instance has its own context, so it takes this context's submit settings.
         objgetdatefromstringci.context.SetSubmitInitialConfig(context);
         objgetdatefromstringci.initialize();
         Submit( executePrivateCatch,objgetdatefromstringci);
         aP1_DateTime=this.AV9DateTime;
      }

      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((getdatefromstringci)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            // Logged first, then rethrown so the failure still surfaces from the submitted work.
            throw;
         }
      }

      void executePrivate( )
      {
			// Null, empty or space-only input skips parsing and keeps MinValue.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8DateIn))) )
			{
				AV10datestring = GxRegex.Split(AV8DateIn,"T");
				AV11datepartstring = GxRegex.Split(AV10datestring.GetString(1),"-");
				AV12hourpartstring = GxRegex.Split(AV10datestring.GetString(2),":");
				// Each piece passes through Val, rounding and a short cast, so "07" gives 7;
				// pieces are read at positions 1 to 3 of each split.
				AV9DateTime = context.localUtil.YMDHMSToT( (int)(((short) Math.Round(NumberUtil.Val( AV11datepartstring.GetString(1), "."), 18, MidpointRounding.ToEven))), (int)(((short) Math.Round(NumberUtil.Val( AV11datepartstring.GetString(2), "."), 18, MidpointRounding.ToEven))), (int)(((short) Math.Round(NumberUtil.Val( AV11datepartstring.GetString(3), "."), 18, MidpointRounding.ToEven))), (int)(((short) Math.Round(NumberUtil.Val( AV12hourpartstring.GetString(1), "."), 18, MidpointRounding.ToEven))), (int)(((short) Math.Round(NumberUtil.Val( AV12hourpartstring.GetString(2), "."), 18, MidpointRounding.ToEven))), (int)(((short) Math.Round(NumberUtil.Val( AV12hourpartstring.GetString(3), "."), 18, MidpointRounding.ToEven))));
				// The built value is then converted from the Etc/UTC zone through the context.
				AV9DateTime = DateTimeUtil.FromTimeZone( AV9DateTime, "Etc/UTC", context);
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV9DateTime = (DateTime)(DateTime.MinValue);
         AV10datestring = new GxSimpleCollection<string>();
         AV11datepartstring = new GxSimpleCollection<string>();
         AV12hourpartstring = new GxSimpleCollection<string>();
      }
		private string AV8DateIn ;
		private DateTime AV9DateTime ;
		private DateTime aP1_DateTime ;
		private GxSimpleCollection<string> AV10datestring ;
		private GxSimpleCollection<string> AV11datepartstring ;
		private GxSimpleCollection<string> AV12hourpartstring ;
	}

}
