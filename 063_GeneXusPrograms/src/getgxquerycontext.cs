/*
 * Restores the GXquery context stored in the web session under the key gxqryContext. Each entry
 * point first creates an empty SdtGXqueryContext. executePrivate reads the session value through
 * getwebsessionvalue and loads the XML into that object only when the value is non-empty. A
 * missing value therefore gives an empty context instead of an error.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class getgxquerycontext : GXProcedure {
      public getgxquerycontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getgxquerycontext( IGxContext context )
      {
         // Reuses the caller's context, so the session read below sees the caller's web session.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtGXqueryContext aP0_GXqueryContext )
      {
         this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
         initialize();
         executePrivate();
         aP0_GXqueryContext=this.AV8GXqueryContext;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the context instead of using an out parameter.
      /// </summary>
      public SdtGXqueryContext executeUdp( )
      {
         this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
         initialize();
         executePrivate();
         aP0_GXqueryContext=this.AV8GXqueryContext;
         return AV8GXqueryContext ;
      }

      /// <summary>
      /// Returns right after queuing. The out value is this instance's field, while the queued
      /// instance fills its own context.
      /// </summary>
      public void executeSubmit( out SdtGXqueryContext aP0_GXqueryContext )
      {
         getgxquerycontext objgetgxquerycontext;
         objgetgxquerycontext = new getgxquerycontext();
         objgetgxquerycontext.AV8GXqueryContext = new SdtGXqueryContext(context) ;
         objgetgxquerycontext.context.SetSubmitInitialConfig(context);
         objgetgxquerycontext.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objgetgxquerycontext);
         aP0_GXqueryContext=this.AV8GXqueryContext;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getgxquerycontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The temporary is passed as out to getwebsessionvalue, and the result is copied back
         // into AV10Value.
         GXt_char1 = AV10Value;
         new getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
         AV10Value = GXt_char1;
         // An empty string means nothing is stored. In that case FromXml is skipped and the newly
         // created context is returned unchanged.
         if ( StringUtil.StrCmp(AV10Value, "") != 0 )
         {
            AV8GXqueryContext.FromXml(AV10Value, "");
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
         AV10Value = "" ;
         GXt_char1 = "" ;
         context.Gx_err = 0;
      }

      private string AV10Value ;
      private string GXt_char1 ;
      private SdtGXqueryContext aP0_GXqueryContext ;
      private SdtGXqueryContext AV8GXqueryContext ;
   }

}
