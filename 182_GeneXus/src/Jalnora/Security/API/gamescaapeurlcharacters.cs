/*
 * URL-encodes a text by appending it after a '?' to a message string, encoding it with
 * GXUtil.UrlEncode, and returning everything after the first '?', trimmed. The execute, executeUdp
 * and executeSubmit entry points store the input, then call initialize and then executePrivate,
 * which finishes with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.Security;
namespace Jalnora.Security.API
{
   public class gamescaapeurlcharacters : GXProcedure
   {
      public gamescaapeurlcharacters( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gamescaapeurlcharacters( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Text ,
                           out string aP1_TextEsc )
      {
         this.AV8Text = aP0_Text;
         this.AV9TextEsc = "" ;
         initialize();
         executePrivate();
         aP1_TextEsc=this.AV9TextEsc;
      }

      public string executeUdp( string aP0_Text )
      {
         execute(aP0_Text, out aP1_TextEsc);
         return AV9TextEsc ;
      }

      public void executeSubmit( string aP0_Text ,
                                 out string aP1_TextEsc )
      {
         gamescaapeurlcharacters objgamescaapeurlcharacters;
         objgamescaapeurlcharacters = new gamescaapeurlcharacters();
         objgamescaapeurlcharacters.AV8Text = aP0_Text;
         objgamescaapeurlcharacters.AV9TextEsc = "" ;
         objgamescaapeurlcharacters.context.SetSubmitInitialConfig(context);
         objgamescaapeurlcharacters.initialize();
         // The out value is read from this instance's field, not from the queued instance.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamescaapeurlcharacters);
         aP1_TextEsc=this.AV9TextEsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamescaapeurlcharacters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e;
         }
      }

      void executePrivate( )
      {
         // Trailing blanks are removed before encoding. The result is cut at the first '?' found,
         // so a '?' inside the message text would move the cut point.
         AV10url = context.GetMessage( "gam", "") + "?" + GXUtil.UrlEncode( StringUtil.RTrim( AV8Text)) ;
         AV11length = (short)(StringUtil.Len( AV10url));
         // Positions are 1-based. For example, a url of "p?ab" gives a length of 4 and a pos of 2,
         // and the substring from position 3 yields "ab".
         AV12pos = (short)(StringUtil.StringSearch( AV10url, "?", 1));
         AV9TextEsc = StringUtil.Substring( AV10url, AV12pos+1, AV11length);
         // Trim drops leading and trailing spaces from the encoded result.
         AV9TextEsc = StringUtil.Trim( AV9TextEsc);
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
         AV10url = "";
         context.Gx_err = 0;
      }

      private short AV11length ;
      private short AV12pos ;
      private string AV8Text ;
      private string AV9TextEsc ;
      private string AV10url ;
      private string aP1_TextEsc ;
   }

}
