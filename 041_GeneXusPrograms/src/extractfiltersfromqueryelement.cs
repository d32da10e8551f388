	/*
	 * Pulls the WHERE conditions out of a query expression and returns them as one string joined
	 * by "; ". stringtotokens splits the expression into tokens, using the current meta id from
	 * the GXquery context that getgxquerycontext returns. executePrivate then walks the tokens
	 * once. Each filter starts after a WHERE and ends either at the ")" that drops below the
	 * WHERE's own nesting level or at the end of the input. execute and executeUdp set the input,
	 * call initialize to allocate the collections, and then run the walk synchronously.
	 */
	using System;
   using System.Data;
   using System.Data.SqlClient;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   namespace GeneXus.Programs {
   public class extractfiltersfromqueryelement : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores and marks the instance as main, so
      /// cleanup closes the connections.
      /// </summary>
      public extractfiltersfromqueryelement( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context and is not main, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public extractfiltersfromqueryelement( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Expression ,
                           out string aP1_QueryElementFilters )
      {
         this.AV9Expression = aP0_Expression;
         this.AV18QueryElementFilters = "" ;
         initialize();
         executePrivate();
         aP1_QueryElementFilters=this.AV18QueryElementFilters;
      }

      public string executeUdp( string aP0_Expression )
      {
         execute(aP0_Expression, out aP1_QueryElementFilters);
         return AV18QueryElementFilters ;
      }

      public void executeSubmit( string aP0_Expression ,
                                 out string aP1_QueryElementFilters )
      {
         extractfiltersfromqueryelement objextractfiltersfromqueryelement;
         objextractfiltersfromqueryelement = new extractfiltersfromqueryelement();
         objextractfiltersfromqueryelement.AV9Expression = aP0_Expression;
         objextractfiltersfromqueryelement.AV18QueryElementFilters = "" ;
         objextractfiltersfromqueryelement.context.SetSubmitInitialConfig(context);
         objextractfiltersfromqueryelement.initialize();
         // Runs the walk on a pool thread against the separate object set up above; this call does
         // not wait for that work to finish.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objextractfiltersfromqueryelement);
         aP1_QueryElementFilters=this.AV18QueryElementFilters;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((extractfiltersfromqueryelement)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the failure to the event log under this source name, then rethrows it on the
            // pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV20GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV20GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_objcol_char2 = AV8Tokens;
         new stringtotokens(context ).execute( AV20GXqueryContext.gxTpr_Currentmetaid, AV9Expression, out  GXt_objcol_char2) ;
         AV8Tokens = GXt_objcol_char2;
         AV13Filters.Clear();
         AV14WithinWhere = false ;
         AV23GXV1 = 1 ;
         // The token collection is 1-based, so the index runs from 1 to Count.
         while ( AV23GXV1 <= AV8Tokens.Count )
         {
            AV10Token = AV8Tokens.GetString(AV23GXV1);
            AV19SkipThisToken = false ;
            // WHERE is matched case-insensitively. It starts a fresh filter at depth 0 and is
            // itself left out of the filter text.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV10Token), "WHERE") == 0 )
            {
               AV12Filter = "";
               AV14WithinWhere = true;
               AV16CantPar = 0;
               AV19SkipThisToken = true;
            }
            else if ( StringUtil.StrCmp(AV10Token, "(") == 0 && AV14WithinWhere )
            {
               AV16CantPar = (short)(AV16CantPar+1);
            }
            else if ( StringUtil.StrCmp(AV10Token, ")") == 0 && AV14WithinWhere )
            {
               AV16CantPar = (short)(AV16CantPar-1);
            }
            // Tokens are joined with a leading space, except "(", which attaches directly. For
            // example, tokens A IN ( 1 ) give " A IN( 1 )", so a filter begins with a space unless
            // its first token is "(".
            if ( AV14WithinWhere && ( AV16CantPar >= 0 ) && ! AV19SkipThisToken )
            {
               if ( StringUtil.StrCmp(AV10Token, "(") == 0 )
               {
                  AV12Filter += AV10Token;
               }
               else
               {
                  AV12Filter = AV12Filter + " " + AV10Token;
               }
            }
            else if ( AV16CantPar < 0 )
            {
               AV14WithinWhere = false ;
               AV13Filters.Add(AV12Filter, 0);
               AV16CantPar = 0;
               AV12Filter = "";
            }
            AV23GXV1 = (int)(AV23GXV1+1) ;
         }
         // A WHERE that runs to the end of the tokens never sees a closing parenthesis, so its
         // filter is added here.
         if ( StringUtil.StrCmp(AV12Filter, "") != 0 )
         {
            AV13Filters.Add(AV12Filter, 0);
         }
         AV18QueryElementFilters = "" ;
         AV24GXV2 = 1 ;
         while ( AV24GXV2 <= AV13Filters.Count )
         {
            AV12Filter = AV13Filters.GetString(AV24GXV2);
            // "; " goes in only once the result is non-empty, so two filters give "f1; f2".
            AV18QueryElementFilters = AV18QueryElementFilters + (StringUtil.StrCmp(AV18QueryElementFilters, "")!=0 ? "; " : "") + AV12Filter;
            AV24GXV2 = (int)(AV24GXV2+1) ;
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
         AV20GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV8Tokens = new GxSimpleCollection();
         GXt_objcol_char2 = new GxSimpleCollection();
         AV13Filters = new GxSimpleCollection();
         AV10Token = "";
         AV12Filter = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Parenthesis depth counted from the latest WHERE; it changes only while WithinWhere is
      /// true.
      /// </summary>
      private short AV16CantPar ;
      private int AV23GXV1 ;
      private int AV24GXV2 ;
      private string AV9Expression ;
      private string AV18QueryElementFilters ;
      private string AV10Token ;
      private string AV12Filter ;
      private bool AV14WithinWhere ;
      private bool AV19SkipThisToken ;
      private string aP1_QueryElementFilters ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV8Tokens ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection GXt_objcol_char2 ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV13Filters ;
      private SdtGXqueryContext AV20GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
