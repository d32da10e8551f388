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
/// getimportingmsg2
/// </summary>
public class getimportingmsg2 : GXProcedure
{
   public getimportingmsg2( )
   {
      context = (IGxContext)new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Uses the caller's context; with IsMain false, cleanup leaves the caller's connections open.
   /// </summary>
   public getimportingmsg2( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Two-parameter form of the importing message ({0} and {1}). The text is formatted by
   /// getimportingmsg3, and Success is passed through unchanged.
   /// </summary>
   public void execute( string aP0_BaseMessage ,
                        string aP1_Par1 ,
                        string aP2_Par2 ,
                        bool aP3_Success ,
                        out string aP4_FormattedMessage )
   {
      this.AV8BaseMessage = aP0_BaseMessage;
      this.AV10Par1 = aP1_Par1;
      this.AV12Par2 = aP2_Par2;
      this.AV11Success = aP3_Success;
      this.AV9FormattedMessage = "" ;
      initialize();
      executePrivate();
      aP4_FormattedMessage=this.AV9FormattedMessage;
   }

   public string executeUdp( string aP0_BaseMessage ,
                             string aP1_Par1 ,
                             string aP2_Par2 ,
                             bool aP3_Success )
   {
      this.AV8BaseMessage = aP0_BaseMessage;
      this.AV10Par1 = aP1_Par1;
      this.AV12Par2 = aP2_Par2;
      this.AV11Success = aP3_Success;
      this.AV9FormattedMessage = "" ;
      initialize();
      executePrivate();
      aP4_FormattedMessage=this.AV9FormattedMessage;
      return AV9FormattedMessage ;
   }

   public void executeSubmit( string aP0_BaseMessage ,
                              string aP1_Par1 ,
                              string aP2_Par2 ,
                              bool aP3_Success ,
                              out string aP4_FormattedMessage )
   {
      getimportingmsg2 objgetimportingmsg2;
      objgetimportingmsg2 = new getimportingmsg2();
      objgetimportingmsg2.AV8BaseMessage = aP0_BaseMessage;
      objgetimportingmsg2.AV10Par1 = aP1_Par1;
      objgetimportingmsg2.AV12Par2 = aP2_Par2;
      objgetimportingmsg2.AV11Success = aP3_Success;
      objgetimportingmsg2.AV9FormattedMessage = "" ;
      objgetimportingmsg2.context.SetSubmitInitialConfig(context);
      objgetimportingmsg2.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objgetimportingmsg2);
      aP4_FormattedMessage=this.AV9FormattedMessage;
   }

   /// <summary>
   /// Logs to the event log before rethrowing, because no caller waits on queued work to see the
   /// exception.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getimportingmsg2)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      GXt_char1 = AV9FormattedMessage;
      // The third parameter slot of getimportingmsg3 is filled with an empty string, since this
      // form supplies only Par1 and Par2.
      new getimportingmsg3(context ).execute(  AV8BaseMessage,  AV10Par1,  AV12Par2,  "",  AV11Success, out  GXt_char1) ;
      // The result comes only from the callee's out value; the earlier copy into GXt_char1 just
      // gives the out argument a variable.
      AV9FormattedMessage = GXt_char1;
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
      GXt_char1 = "";
      context.Gx_err = 0;
   }

   private string AV8BaseMessage ;
   private string AV10Par1 ;
   private string AV12Par2 ;
   private string AV9FormattedMessage ;
   private string GXt_char1 ;
   private bool AV11Success ;
   private string aP4_FormattedMessage ;
}
}
