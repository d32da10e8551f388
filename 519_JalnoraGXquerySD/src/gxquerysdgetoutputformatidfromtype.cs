/*
 * Looks up the id of one output format of a named query, picking the first format whose output
 * type equals the requested one and, when that type is "Chart", whose chart type also matches.
 * executePrivate gets the query information from gxquerysdgetqueryinfo, which shares this
 * procedure's context, and scans its Outputformats collection in order. The result field starts as
 * "" on every entry point and stays "" when nothing matches. initialize must run before
 * executePrivate so the working objects and Gx_err are fresh. cleanup ends each run and closes
 * connections only when this instance owns its context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.GXquery.SD {
   public class gxquerysdgetoutputformatidfromtype : GXProcedure
   {
      /// <summary>
      /// Loop cursor for the output format scan; collection positions start at 1, so it runs from 1
      /// to Count inclusive.
      /// </summary>
      private int AV23GXV1 ;
      private string AV13QueryName ;
      private string AV17outputType ;
      private string AV20chartType ;
      private string AV16outputFormatId ;
      private string aP3_outputFormatId ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryOutputFormat ))]
      private IGxCollection AV10GXqueryOutputFormats ;
      private SdtGXqueryOutputFormat AV19GXqueryOutputFormat ;
      private SdtGXqueryQueryInfo AV11GXqueryQueryInfo ;
      private SdtGXqueryQueryInfo GXt_SdtGXqueryQueryInfo1 ;

      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gxquerysdgetoutputformatidfromtype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxquerysdgetoutputformatidfromtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_QueryName ,
                           string aP1_outputType ,
                           string aP2_chartType ,
                           out string aP3_outputFormatId )
      {
         this.AV13QueryName = aP0_QueryName;
         this.AV17outputType = aP1_outputType;
         this.AV20chartType = aP2_chartType;
         // Reset before each run so a call that finds no match returns "" instead of an earlier
         // result.
         this.AV16outputFormatId = "" ;
         initialize();
         executePrivate();
         aP3_outputFormatId=this.AV16outputFormatId;
      }

      public string executeUdp( string aP0_QueryName ,
                                string aP1_outputType ,
                                string aP2_chartType )
      {
         this.AV13QueryName = aP0_QueryName;
         this.AV17outputType = aP1_outputType;
         this.AV20chartType = aP2_chartType;
         this.AV16outputFormatId = "" ;
         initialize();
         executePrivate();
         // This field only mirrors the result; the caller gets it through the return value.
         aP3_outputFormatId=this.AV16outputFormatId;
         return AV16outputFormatId ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread in a separate instance that has its own context,
      /// configured from this one by SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( string aP0_QueryName ,
                                 string aP1_outputType ,
                                 string aP2_chartType ,
                                 out string aP3_outputFormatId )
      {
         gxquerysdgetoutputformatidfromtype objgxquerysdgetoutputformatidfromtype;
         objgxquerysdgetoutputformatidfromtype = new gxquerysdgetoutputformatidfromtype();
         objgxquerysdgetoutputformatidfromtype.AV13QueryName = aP0_QueryName;
         objgxquerysdgetoutputformatidfromtype.AV17outputType = aP1_outputType;
         objgxquerysdgetoutputformatidfromtype.AV20chartType = aP2_chartType;
         objgxquerysdgetoutputformatidfromtype.AV16outputFormatId = "" ;
         objgxquerysdgetoutputformatidfromtype.context.SetSubmitInitialConfig(context);
         objgxquerysdgetoutputformatidfromtype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object)(objgxquerysdgetoutputformatidfromtype));
         // The out value is read from this instance's field, not from the queued instance that
         // does the lookup.
         aP3_outputFormatId=this.AV16outputFormatId;
      }

      /// <summary>
      /// Thread-pool entry for executeSubmit: records any failure in the event log under the given
      /// source name, then throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdgetoutputformatidfromtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The query information comes back through the temporary and is then copied into the
         // field that the rest of the method reads.
         GXt_SdtGXqueryQueryInfo1 = AV11GXqueryQueryInfo;
         new gxquerysdgetqueryinfo(context ).execute( AV13QueryName, out  GXt_SdtGXqueryQueryInfo1) ;
         AV11GXqueryQueryInfo = GXt_SdtGXqueryQueryInfo1;
         AV10GXqueryOutputFormats = AV11GXqueryQueryInfo.gxTpr_Outputformats;
         AV23GXV1 = 1;
         // Count is read again on every pass; an empty collection skips the loop and leaves the
         // result "".
         while ( AV23GXV1 <= AV10GXqueryOutputFormats.Count )
         {
            AV19GXqueryOutputFormat = ((SdtGXqueryOutputFormat)AV10GXqueryOutputFormats.Item(AV23GXV1));
            if ( StringUtil.StrCmp(AV19GXqueryOutputFormat.gxTpr_Outputtype, AV17outputType) == 0 )
            {
               // Only "Chart" formats need a second key. For example, with outputType "Chart" and
               // chartType "Pie", a format of type "Chart" with chart type "Bar" is skipped and a
               // later "Chart"/"Pie" format supplies the id.
               if ( StringUtil.StrCmp(AV19GXqueryOutputFormat.gxTpr_Outputtype, "Chart") == 0 )
               {
                  if ( StringUtil.StrCmp(AV19GXqueryOutputFormat.gxTpr_Charttype, AV20chartType) == 0 )
                  {
                     AV16outputFormatId = AV19GXqueryOutputFormat.gxTpr_Id;
                     if (true) break;
                  }
               }
               else
               {
                  // Any other matching output type wins at once, whatever its chart type, so the
                  // earliest match in the collection decides the result.
                  AV16outputFormatId = AV19GXqueryOutputFormat.gxTpr_Id;
                  if (true) break;
               }
            }
            AV23GXV1 = (int)(AV23GXV1+1);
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

      public override void initialize( )
      {
         // Fresh objects on every run, so nothing from an earlier query is kept.
         AV11GXqueryQueryInfo = new SdtGXqueryQueryInfo(context);
         GXt_SdtGXqueryQueryInfo1 = new SdtGXqueryQueryInfo(context);
         AV10GXqueryOutputFormats = new GxExternalCollection( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
         AV19GXqueryOutputFormat = new SdtGXqueryOutputFormat(context);
         context.Gx_err = 0;
      }

   }

}
