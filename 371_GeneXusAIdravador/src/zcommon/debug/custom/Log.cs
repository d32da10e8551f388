/*
 * Two procedures for debug output, each run by calling execute with a message and a topic, which
 * stores them, runs initialize and then ExecutePrivate, and ends in cleanup. log writes only when
 * the session value GXAI_TRACE is "true": it pretty-prints the message through jsonformat and puts
 * the new entry at the top of Resources/dravador.log. trace sends the message to SdtLog.debug when
 * the runtime Environment is 2, and to the console otherwise. The two share no state.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.debug.custom
{
   /// <summary>
   /// Procedure log
   /// </summary>
   public class log : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores; IsMain is set so that cleanup closes the
      /// connections this context opened.
      /// </summary>
      public log( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Runs inside the caller's context; with IsMain false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public log( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the session and the file
      /// object that ExecutePrivate reads.
      /// </summary>
      public void execute( string aP0_logMsg ,
                           string aP1_logTopic )
      {
         this.AV15logMsg = aP0_logMsg;
         this.AV11logTopic = aP1_logTopic;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_logMsg ,
                                 string aP1_logTopic )
      {
         this.AV15logMsg = aP0_logMsg;
         this.AV11logTopic = aP1_logTopic;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Nothing is written unless the session value is exactly "true"; any other value skips
         // straight to cleanup.
         if ( StringUtil.StrCmp(AV13webSession.Get("GXAI_TRACE"), "true") == 0 )
         {
            // The timestamp is the current time converted to UTC, formatted with a 10-character
            // date and an 8-character time, and in 12-hour form when the language's time_fmt is
            // "12".
            AV16timestamp = context.localUtil.TToC( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
            // The path is resolved against the physical path given to GxFile in initialize.
            AV9file.Source = "Resources/dravador.log";
            if ( ! AV9file.Exists() )
            {
               AV9file.Create();
            }
            // Once the file grows past 100000 in GetLength, it is deleted and recreated empty, so
            // every older entry is lost at once rather than trimmed.
            if ( AV9file.GetLength() > 100000 )
            {
               AV9file.Delete();
               AV9file.Create();
            }
            // The header line reads "timestamp [topic]".
            AV12newContent = StringUtil.Format( "%1 [%2]", AV16timestamp, AV11logTopic, "", "", "", "", "", "", "") + StringUtil.NewLine( );
            GXt_char1 = AV12newContent;
            new GeneXus.AI.dravador.zcommon.json.jsonformat(context ).execute( AV15logMsg, out  GXt_char1) ;
            AV12newContent = AV12newContent + GXt_char1 + StringUtil.NewLine( );
            // The whole file is read and written back with the new entry in front, so the newest
            // entries come first.
            AV8content = AV9file.ReadAllText("");
            AV8content = AV12newContent + StringUtil.NewLine( ) + AV8content;
            AV9file.WriteAllText( AV8content, "");
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13webSession = context.GetSession();
         AV16timestamp = "";
         AV9file = new GxFile(context.GetPhysicalPath());
         AV12newContent = "";
         GXt_char1 = "";
         AV8content = "";
      }

      private string GXt_char1 ;
      private string AV12newContent ;
      private string AV8content ;
      private String AV15logMsg ;
      private String AV11logTopic ;
      private String AV16timestamp ;
      private GeneXus.Http.IGxSession AV13webSession ;
      private GxFile AV9file ;
   }

}

namespace GeneXus.AI.dravador.zcommon.debug
{
   /// <summary>
   /// Procedure trace
   /// </summary>
   public class trace : GeneXus.Procedure.GXProcedure
   {
      public trace( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public trace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_logMsg ,
                           string aP1_logTopic )
      {
         this.AV8logMsg = aP0_logMsg;
         this.AV9logTopic = aP1_logTopic;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_logMsg ,
                                 string aP1_logTopic )
      {
         this.AV8logMsg = aP0_logMsg;
         this.AV9logTopic = aP1_logTopic;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // An Environment value of 2 routes the message to SdtLog.debug; every other value prints
         // it to the console.
         if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV8logMsg, AV9logTopic) ;
         }
         else
         {
            // Console form: "[topic]", a line break, then the message as given, unformatted.
            AV10logFmt = "[" + AV9logTopic + "]" + StringUtil.NewLine( ) + AV8logMsg;
            System.Console.WriteLine(AV10logFmt);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10logFmt = "";
      }

      private string AV8logMsg ;
      private string AV9logTopic ;
      private string AV10logFmt ;
   }

}
