/*
 * Joins the messages of a collection of GXquery errors into one string, one message per line. Each
 * of execute, executeUdp and executeSubmit stores the collection, resets the result to an empty
 * string, and calls initialize before executePrivate. executePrivate walks the collection and ends
 * in cleanup, which closes connections only when the instance built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class gxqueryerrorstostring : GXProcedure
   {
      public gxqueryerrorstostring( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gxqueryerrorstostring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GeneXus.Utils.IGxCollection aP0_GXqueryErrors ,
                           out string aP1_ErrorStr )
      {
         this.AV10GXqueryErrors = aP0_GXqueryErrors;
         this.AV9ErrorStr = "" ;
         initialize();
         executePrivate();
         aP1_ErrorStr=this.AV9ErrorStr;
      }

      public string executeUdp( GeneXus.Utils.IGxCollection aP0_GXqueryErrors )
      {
         this.AV10GXqueryErrors = aP0_GXqueryErrors;
         this.AV9ErrorStr = "" ;
         initialize();
         executePrivate();
         aP1_ErrorStr=this.AV9ErrorStr;
         return AV9ErrorStr ;
      }

      public void executeSubmit( GeneXus.Utils.IGxCollection aP0_GXqueryErrors ,
                                 out string aP1_ErrorStr )
      {
         gxqueryerrorstostring objgxqueryerrorstostring;
         objgxqueryerrorstostring = new gxqueryerrorstostring();
         objgxqueryerrorstostring.AV10GXqueryErrors = aP0_GXqueryErrors;
         objgxqueryerrorstostring.AV9ErrorStr = "" ;
         objgxqueryerrorstostring.context.SetSubmitInitialConfig(context);
         objgxqueryerrorstostring.initialize();
         // This runs on a pool thread with a fresh instance holding the same inputs. The out
         // string comes from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objgxqueryerrorstostring));
         aP1_ErrorStr=this.AV9ErrorStr;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxqueryerrorstostring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV9ErrorStr = "";
         // The collection is read with 1-based indexes from 1 to Count, so an empty collection
         // leaves the result as the empty string set just above.
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV10GXqueryErrors.Count )
         {
            // Each item is cast to SdtGXqueryError, so the collection must hold only that type.
            AV8GXqueryError = ((SdtGXqueryError)AV10GXqueryErrors.Item(AV13GXV1));
            // A newline goes in only when the text built so far is non-empty. For example,
            // messages "A" and "B" give "A", a newline, then "B". Messages "" and "B" give just
            // "B", and "A" followed by "" ends with a trailing newline.
            AV9ErrorStr = AV9ErrorStr + (StringUtil.StrCmp(AV9ErrorStr, "")==0 ? "" : StringUtil.NewLine( )) + AV8GXqueryError.gxTpr_Message;
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         // Placeholder object; executePrivate replaces it with each collection item in turn.
         AV8GXqueryError = new SdtGXqueryError(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV13GXV1 ;
      private string AV9ErrorStr ;
      private string aP1_ErrorStr ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV10GXqueryErrors ;
      private SdtGXqueryError AV8GXqueryError ;
   }

}
