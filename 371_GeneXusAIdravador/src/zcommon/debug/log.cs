/*
 * Writes a non-blank message to the common log under a topic. When the session value GXAI_TRACE
 * equals "true", it also passes a JSON-formatted copy of the message, ending in a newline, to
 * trace under the same topic. execute runs initialize before ExecutePrivate because the session is
 * read there.
 */
namespace GeneXus.AI.dravador.zcommon.debug {
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;

   public class log : GXProcedure
   {
      string GXt_char1 ;
      string AV9logMsg ;
      string AV10logTopic ;
      string AV11fmtMsg ;
      GeneXus.Http.IGxSession AV8webSession ;

      /// <summary>
      /// This constructor creates and owns its context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public log( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public log( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_logMsg ,
                           string aP1_logTopic )
      {
         this.AV9logMsg = aP0_logMsg;
         this.AV10logTopic = aP1_logTopic;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_logMsg ,
                                 string aP1_logTopic )
      {
         this.AV9logMsg = aP0_logMsg;
         this.AV10logTopic = aP1_logTopic;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // A message that is empty or made only of trailing spaces is dropped, with no log write
         // and no trace.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9logMsg), "") != 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context ).write(  AV9logMsg,  AV10logTopic,  5) ;
            if ( StringUtil.StrCmp(((string)AV8webSession.Get("GXAI_TRACE")), "true") == 0 )
            {
               // The formatted text travels through GXt_char1 as the out argument of jsonformat.
               GXt_char1 = AV11fmtMsg;
               new GeneXus.AI.dravador.zcommon.json.jsonformat(context ).execute(  AV9logMsg, out  GXt_char1) ;
               AV11fmtMsg = GXt_char1;
               AV11fmtMsg += StringUtil.NewLine( );
               new trace(context ).execute(  AV11fmtMsg,  AV10logTopic) ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created the context; a context passed in
         // by a caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8webSession = context.GetSession();
         AV11fmtMsg = "";
         GXt_char1 = "";
      }

   }

}
