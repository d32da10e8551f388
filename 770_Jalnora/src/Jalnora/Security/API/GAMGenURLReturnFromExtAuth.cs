using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
   public class gamgenurlreturnfromextauth : GXProcedure
   {
      public gamgenurlreturnfromextauth( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgenurlreturnfromextauth( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_GAMToken ,
                           ref string aP1_RedirURL )
      {
         this.AV11GAMToken = aP0_GAMToken;
         this.AV8RedirURL = aP1_RedirURL;
         initialize();
         executePrivate();
         aP1_RedirURL=this.AV8RedirURL;
      }

      public string executeUdp( string aP0_GAMToken )
      {
         this.AV11GAMToken = aP0_GAMToken;
         this.AV8RedirURL = aP1_RedirURL;
         initialize();
         executePrivate();
         aP1_RedirURL=this.AV8RedirURL;
         return AV8RedirURL ;
      }

      public void executeSubmit( string aP0_GAMToken ,
                                 ref string aP1_RedirURL )
      {
         gamgenurlreturnfromextauth objgamgenurlreturnfromextauth;
         objgamgenurlreturnfromextauth = new gamgenurlreturnfromextauth();
         objgamgenurlreturnfromextauth.AV11GAMToken = aP0_GAMToken;
         objgamgenurlreturnfromextauth.AV8RedirURL = aP1_RedirURL;
         objgamgenurlreturnfromextauth.context.SetSubmitInitialConfig(context);
         objgamgenurlreturnfromextauth.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamgenurlreturnfromextauth) ;
         aP1_RedirURL=this.AV8RedirURL;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgenurlreturnfromextauth)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8RedirURL = StringUtil.Trim( AV8RedirURL);
         // StringUtil.Substring is 1-based, so this takes the last character. Only one slash is
         // stripped: "a//" becomes "a/" and gives "a//oauth/gam/callback".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8RedirURL, StringUtil.Len( AV8RedirURL), 1), "/") == 0 )
         {
            AV8RedirURL = StringUtil.Substring( AV8RedirURL, 1, StringUtil.Len( AV8RedirURL)-1);
         }
         // The callback path is always appended, even when the token is blank.
         AV8RedirURL = AV8RedirURL + "/oauth/gam/callback";
         // A token that is empty or made only of trailing spaces adds no query string.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMToken))) )
         {
            // The token is appended as given.
            AV8RedirURL = AV8RedirURL + "?state=" + AV11GAMToken;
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

      private string AV11GAMToken ;
      private string AV8RedirURL ;
      private string aP1_RedirURL ;
   }

}
