	/*
	 * Replaces every reference to a GXquery parameter in a plain text, written as & followed by
	 * the parameter name, with the parameter's formatted value. executePrivate searches an
	 * upper-cased copy of the text, so matching ignores case. It records the start and end of each
	 * hit in two parallel collections, then rewrites the original text from the last hit back to
	 * the first. formatvalue formats the value according to the parameter type, and a type "C"
	 * value is also wrapped in double quotes.
	 */
	using System;
   using System.Data.SqlClient;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   namespace GeneXus.Programs {
   public class substituteparameterinplaintext : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores and marks the instance as main, so
      /// cleanup closes the connections.
      /// </summary>
      public substituteparameterinplaintext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context and is not main, so cleanup leaves its connections open.
      /// </summary>
      public substituteparameterinplaintext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TextIn ,
                           SdtGXqueryParameter aP1_GXqueryParameter ,
                           out string aP2_TextOut )
      {
         this.AV15TextIn = aP0_TextIn;
         this.AV11GXqueryParameter = aP1_GXqueryParameter;
         this.AV16TextOut = "" ;
         initialize();
         executePrivate();
         aP2_TextOut=this.AV16TextOut;
      }

      public string executeUdp( string aP0_TextIn ,
                                SdtGXqueryParameter aP1_GXqueryParameter )
      {
         execute(aP0_TextIn, aP1_GXqueryParameter, out aP2_TextOut);
         return AV16TextOut ;
      }

      public void executeSubmit( string aP0_TextIn ,
                                 SdtGXqueryParameter aP1_GXqueryParameter ,
                                 out string aP2_TextOut )
      {
         substituteparameterinplaintext objsubstituteparameterinplaintext;
         objsubstituteparameterinplaintext = new substituteparameterinplaintext();
         objsubstituteparameterinplaintext.AV15TextIn = aP0_TextIn;
         objsubstituteparameterinplaintext.AV11GXqueryParameter = aP1_GXqueryParameter;
         objsubstituteparameterinplaintext.AV16TextOut = "" ;
         objsubstituteparameterinplaintext.context.SetSubmitInitialConfig(context);
         objsubstituteparameterinplaintext.initialize();
         // Runs the substitution on a pool thread against the separate object set up above,
         // without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsubstituteparameterinplaintext);
         aP2_TextOut=this.AV16TextOut;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((substituteparameterinplaintext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV17TextUpper = StringUtil.Upper( AV15TextIn) ;
         AV13ParNameUpper = "&" + StringUtil.Upper( AV11GXqueryParameter.gxTpr_Name) ;
         AV14Start = 1 ;
         // StringSearch returns 0 when no further hit exists, which ends the loop; an empty text
         // skips the loop entirely.
         while ( ( AV14Start <= StringUtil.Len( AV17TextUpper)) && ( AV14Start > 0 ) )
         {
            // Hits are plain substring matches, so the pattern &YEAR also matches the first five
            // characters of &YEAREND.
            AV14Start = (short)(StringUtil.StringSearch( AV17TextUpper, AV13ParNameUpper, AV14Start)) ;
            if ( AV14Start > 0 )
            {
               // End is inclusive. For the text "Year = &year" and the name Year, the pattern
               // "&YEAR" is found at 8, so End = 8 + 5 - 1 = 12.
               AV10End = (short)(AV14Start+StringUtil.Len( AV13ParNameUpper)-1) ;
               AV9ColStart.Add(AV14Start, 0);
               AV8ColEnd.Add(AV10End, 0);
               // Resuming one position past the hit start lets the next search find the following
               // occurrence.
               AV14Start = (short)(AV14Start+1) ;
            }
         }
         AV16TextOut = AV15TextIn ;
         AV12i = (short)(AV9ColStart.Count) ;
         // Replacing from the last hit backwards keeps earlier positions valid, since each
         // replacement can change the length of the text after it.
         while ( AV12i >= 1 )
         {
            AV14Start = (short)(AV9ColStart.GetNumeric(AV12i)) ;
            AV10End = (short)(AV8ColEnd.GetNumeric(AV12i)) ;
            // Only the type code "C" gets double quotes around the formatted value; other types
            // are inserted bare.
            AV19Separator = (StringUtil.StrCmp(AV11GXqueryParameter.gxTpr_Type, "C")==0 ? "\"" : "") ;
            GXt_char1 = AV18FormattedValue;
            new formatvalue(context ).execute( AV11GXqueryParameter.gxTpr_Value, AV11GXqueryParameter.gxTpr_Type, out  GXt_char1) ;
            AV18FormattedValue = GXt_char1;
            AV18FormattedValue = AV19Separator + AV18FormattedValue + AV19Separator;
            // Keeps the Start-1 characters before the hit and the Len-End characters after it. In
            // the example this is "Year = ", then the value, then an empty tail.
            AV16TextOut = StringUtil.Substring( AV16TextOut, 1, AV14Start-1) + AV18FormattedValue + StringUtil.Substring( AV16TextOut, AV10End+1, StringUtil.Len( AV16TextOut)-AV10End) ;
            AV12i = (short)(AV12i+-1) ;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance owns its connections.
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
         AV17TextUpper = "";
         AV13ParNameUpper = "";
         AV9ColStart = new GxSimpleCollection();
         AV8ColEnd = new GxSimpleCollection();
         AV19Separator = "";
         AV18FormattedValue = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based position of the current hit, reused later as the replacement start.
      /// </summary>
      private short AV14Start ;
      private short AV10End ;
      private short AV12i ;
      private string AV15TextIn ;
      private string AV16TextOut ;
      private string AV17TextUpper ;
      private string AV13ParNameUpper ;
      private string AV19Separator ;
      private string AV18FormattedValue ;
      private string GXt_char1 ;
      private string aP2_TextOut ;
      /// <summary>
      /// Start and end positions share an index, so entry i of both collections describes the same
      /// hit.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV9ColStart ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV8ColEnd ;
      private SdtGXqueryParameter AV11GXqueryParameter ;
   }

}
