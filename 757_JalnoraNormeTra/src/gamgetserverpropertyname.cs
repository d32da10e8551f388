/*
 * Maps a GAM server property name to its server-side key, for example "MaximumUsers" to
 * "serverMaxUsers", and returns the empty string for anything it does not recognize. The public
 * entry points store the input, initialize clears the output, and executePrivate walks a fixed
 * chain of comparisons before cleanup.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   public class gamgetserverpropertyname : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context, and IsMain stays false so that cleanup does not close the
      /// caller's connections.
      /// </summary>
      public gamgetserverpropertyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates its own context and data stores, and IsMain makes cleanup close those connections.
      /// </summary>
      public gamgetserverpropertyname( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public void execute( string aP0_propName ,
                           out string aP1_name )
      {
         this.AV9propName = aP0_propName;
         this.AV8name = "" ;
         initialize();
         executePrivate();
         aP1_name=this.AV8name;
      }

      public string executeUdp( string aP0_propName )
      {
         // The out value lands in a private field, and the string returned is the same AV8name.
         execute(aP0_propName, out aP1_name);
         return AV8name ;
      }

      public void executeSubmit( string aP0_propName ,
                                 out string aP1_name )
      {
         // Works on a fresh instance with submit settings copied from this context; the out value
         // given back here is this instance's AV8name.
         gamgetserverpropertyname objgamgetserverpropertyname;
         objgamgetserverpropertyname = new gamgetserverpropertyname();
         objgamgetserverpropertyname.AV9propName = aP0_propName;
         objgamgetserverpropertyname.AV8name = "" ;
         objgamgetserverpropertyname.context.SetSubmitInitialConfig(context);
         objgamgetserverpropertyname.initialize();
         Submit( executePrivateCatch,objgamgetserverpropertyname);
         aP1_name=this.AV8name;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            gamgetserverpropertyname stateinfoInstance;
            stateinfoInstance = (gamgetserverpropertyname)stateInfo;
            stateinfoInstance.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The comparisons run in order and the first match wins; every key is distinct, so at
         // most one branch can match. Seven names are recognized and each result carries a
         // "server" prefix, but the rest is not always spelled the same way: "MaximumKBs" becomes
         // "serverMaxKB".
         if ( StringUtil.StrCmp(AV9propName, "RSSEnabled") == 0 )
         {
            AV8name = "serverRssEnabled";
         }
         else if ( StringUtil.StrCmp(AV9propName, "StartDate") == 0 )
         {
            AV8name = "serverStartDate";
         }
         else if ( StringUtil.StrCmp(AV9propName, "ExpirationDate") == 0 )
         {
            AV8name = "serverExpirationDate";
         }
         else if ( StringUtil.StrCmp(AV9propName, "MaximumKBs") == 0 )
         {
            AV8name = "serverMaxKB";
         }
         else if ( StringUtil.StrCmp(AV9propName, "MaximumUsers") == 0 )
         {
            AV8name = "serverMaxUsers";
         }
         else if ( StringUtil.StrCmp(AV9propName, "ReadOnly") == 0 )
         {
            AV8name = "serverReadOnly";
         }
         else if ( StringUtil.StrCmp(AV9propName, "Password") == 0 )
         {
            AV8name = "serverPassword";
         }
         else
         {
            // Any other value yields the empty string rather than an error.
            AV8name = "";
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resetting the output keeps a reused instance from returning a previous name.
         AV8name = "";
      }

      private string AV9propName ;
      private string AV8name ;
      private string aP1_name ;
   }

}
