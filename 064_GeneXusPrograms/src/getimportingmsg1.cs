 /*
  * Builds a formatted import message by passing the base message, one parameter and a success flag
  * on to getimportingmsg3, with empty strings for that procedure's third and fourth inputs.
  * execute returns the text through an out parameter and executeUdp returns it as the return
  * value. executeSubmit runs the same work on a thread pool thread using a new instance. Each path
  * sets the inputs, calls initialize and then executePrivate, which calls cleanup at its end.
  */
 using System;
   using System.Web.UI;
   using System.Drawing.Printing;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Graphics;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Management;
   using GeneXus.Metadata;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Xml;
   using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// getimportingmsg1
/// </summary>
public class getimportingmsg1 : GXProcedure
{
   /// <summary>
   /// Standalone use: creates its own context and loads the data stores; IsMain is set so that
   /// cleanup closes the connections.
   /// </summary>
   public getimportingmsg1( )
   {
      context = (IGxContext)new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Called from another procedure: reuses that context and keeps its connections open after
   /// cleanup.
   /// </summary>
   public getimportingmsg1( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_BaseMessage ,
                        string aP1_Par1 ,
                        bool aP2_Success ,
                        out string aP3_FormattedMessage )
   {
      this.AV8BaseMessage = aP0_BaseMessage;
      this.AV10Par1 = aP1_Par1;
      this.AV11Success = aP2_Success;
      this.AV9FormattedMessage = "" ;
      initialize();
      executePrivate();
      aP3_FormattedMessage=this.AV9FormattedMessage;
   }

   public string executeUdp( string aP0_BaseMessage ,
                             string aP1_Par1 ,
                             bool aP2_Success )
   {
      this.AV8BaseMessage = aP0_BaseMessage;
      this.AV10Par1 = aP1_Par1;
      this.AV11Success = aP2_Success;
      this.AV9FormattedMessage = "" ;
      initialize();
      executePrivate();
      aP3_FormattedMessage=this.AV9FormattedMessage;
      return AV9FormattedMessage ;
   }

   /// <summary>
   /// Copies the inputs to a new instance that takes its submit settings from this context, then
   /// queues it and returns without waiting.
   /// </summary>
   public void executeSubmit( string aP0_BaseMessage ,
                              string aP1_Par1 ,
                              bool aP2_Success ,
                              out string aP3_FormattedMessage )
   {
      getimportingmsg1 objgetimportingmsg1;
      objgetimportingmsg1 = new getimportingmsg1();
      objgetimportingmsg1.AV8BaseMessage = aP0_BaseMessage;
      objgetimportingmsg1.AV10Par1 = aP1_Par1;
      objgetimportingmsg1.AV11Success = aP2_Success;
      objgetimportingmsg1.AV9FormattedMessage = "" ;
      objgetimportingmsg1.context.SetSubmitInitialConfig(context);
      objgetimportingmsg1.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgetimportingmsg1);
      aP3_FormattedMessage=this.AV9FormattedMessage;
   }

   /// <summary>
   /// Logs a failure of the queued run to the event log, then rethrows the exception.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getimportingmsg1)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      // GXt_char1 is a scratch variable that receives getimportingmsg3's out result before it is
      // copied to AV9FormattedMessage.
      GXt_char1 = AV9FormattedMessage;
      new getimportingmsg3(context ).execute(  AV8BaseMessage,  AV10Par1,  "",  "",  AV11Success, out  GXt_char1) ;
      AV9FormattedMessage = GXt_char1;
      cleanup();
   }

   /// <summary>
   /// Closes connections only when this object owns its context, then calls exitApplication.
   /// </summary>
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

   /// <summary>
   /// Resets the scratch result and the context error code before every run.
   /// </summary>
   public override void initialize( )
   {
      GXt_char1 = "";
      context.Gx_err = 0;
   }

   private string AV8BaseMessage ;
   private string AV10Par1 ;
   private string AV9FormattedMessage ;
   private string GXt_char1 ;
   private bool AV11Success ;
   private string aP3_FormattedMessage ;
}
}
