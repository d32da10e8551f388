/*
 * Decides whether an operating-system or device name denotes iOS, using a case-insensitive search
 * for "iphone" or "ipad". Each synchronous entry point stores the name, resets the flag to false,
 * calls initialize and then executePrivate, which sets the flag and runs cleanup. executeSubmit
 * instead prepares a fresh instance and queues that same work on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
   public class gxquerysdisios : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores, so IsMain is true and cleanup later
      /// closes this context's connections.
      /// </summary>
      public gxquerysdisios( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public gxquerysdisios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_osName ,
                           out bool aP1_isIOS )
      {
         this.AV9osName = aP0_osName;
         this.AV8isIOS = false ;
         initialize();
         executePrivate();
         aP1_isIOS=this.AV8isIOS;
      }

      public bool executeUdp( string aP0_osName )
      {
         this.AV9osName = aP0_osName;
         this.AV8isIOS = false ;
         initialize();
         executePrivate();
         aP1_isIOS=this.AV8isIOS;
         return AV8isIOS ;
      }

      public void executeSubmit( string aP0_osName ,
                                 out bool aP1_isIOS )
      {
         gxquerysdisios objgxquerysdisios;
         objgxquerysdisios = new gxquerysdisios();
         objgxquerysdisios.AV9osName = aP0_osName;
         objgxquerysdisios.AV8isIOS = false ;
         objgxquerysdisios.context.SetSubmitInitialConfig(context);
         objgxquerysdisios.initialize();
         // The new instance runs on a pool thread, and the aP1_isIOS assignment below reads this
         // instance's flag right after queuing, without waiting for that thread.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgxquerysdisios);
         aP1_isIOS=this.AV8isIOS;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxquerysdisios)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // StringSearch returns a 1-based position, so a value above 0 means found. For example,
         // "iPad Pro" lowers to "ipad pro" and matches at 1, giving true, while "Android" matches
         // neither and gives false.
         if ( ( StringUtil.StringSearch( StringUtil.Lower( AV9osName), "iphone", 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Lower( AV9osName), "ipad", 1) > 0 ) )
         {
            AV8isIOS = true;
         }
         else
         {
            AV8isIOS = false;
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
         context.Gx_err = 0;
      }

      private bool AV8isIOS ;
      private string AV9osName ;
      private bool aP1_isIOS ;
   }

}
