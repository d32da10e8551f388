/*
 * Checks whether a text looks like an email address by matching it against one anchored regular
 * expression, and returns the answer as a boolean. execute returns it through an out parameter and
 * executeUdp as its return value. Both reset the result to false, call initialize and then
 * executePrivate, which sets the flag and ends with cleanup. executeSubmit copies the input into a
 * new instance with its own context and queues that instance's executePrivate on a thread-pool
 * thread.
 */
namespace Jalnora.Security.API
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using System;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class gamisemailregexp : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context with loaded data stores, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public gamisemailregexp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Borrows the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gamisemailregexp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Text ,
                           out bool aP1_isEmail )
      {
         this.AV9Text = aP0_Text;
         this.AV8isEmail = false ;
         initialize();
         executePrivate();
         aP1_isEmail=this.AV8isEmail;
      }

      public bool executeUdp( string aP0_Text )
      {
         this.AV9Text = aP0_Text;
         this.AV8isEmail = false ;
         initialize();
         executePrivate();
         aP1_isEmail=this.AV8isEmail;
         return AV8isEmail ;
      }

      public void executeSubmit( string aP0_Text ,
                                 out bool aP1_isEmail )
      {
         gamisemailregexp objgamisemailregexp;
         objgamisemailregexp = new gamisemailregexp();
         objgamisemailregexp.AV9Text = aP0_Text;
         objgamisemailregexp.AV8isEmail = false ;
         objgamisemailregexp.context.SetSubmitInitialConfig(context);
         objgamisemailregexp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamisemailregexp);
         aP1_isEmail=this.AV8isEmail;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log and thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamisemailregexp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         if ( GxRegex.IsMatch(AV9Text,"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,30}$") )
         {
            AV8isEmail = true;
         }
         else
         {
            AV8isEmail = false;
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

      private bool AV8isEmail ;
      private string AV9Text ;
      private bool aP1_isEmail ;
   }

}
