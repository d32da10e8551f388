/*
 * Splits an external token into two strings: its first 1000 characters, and up to 8192 characters
 * that follow them. A blank or whitespace-only token yields two empty strings. Callers pass the
 * token in and receive both parts as outputs, and no data store is read.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Objects;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GxWebStd=GeneXus.Web.Security;
   using GeneXus.Security;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.Exceptions;
   public class gamexternaltokendecompose : GeneXus.Procedure.GXProcedure {
      public gamexternaltokendecompose( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamexternaltokendecompose( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ExternalToken ,
                           out string aP1_SesExtToken2 ,
                           out string aP2_SesExtToken3 )
      {
         this.AV9ExternalToken = aP0_ExternalToken;
         this.AV8SesExtToken2 = "";
         this.AV14SesExtToken3 = "";
         initialize();
         ExecutePrivate();
         aP1_SesExtToken2=this.AV8SesExtToken2;
         aP2_SesExtToken3=this.AV14SesExtToken3;
      }

      /// <summary>
      /// Returns the second part and hands back the first through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_ExternalToken ,
                                out string aP1_SesExtToken2 )
      {
         execute(aP0_ExternalToken, out aP1_SesExtToken2, out aP2_SesExtToken3);
         return AV14SesExtToken3 ;
      }

      public void executeSubmit( string aP0_ExternalToken ,
                                 out string aP1_SesExtToken2 ,
                                 out string aP2_SesExtToken3 )
      {
         this.AV9ExternalToken = aP0_ExternalToken;
         this.AV8SesExtToken2 = "";
         this.AV14SesExtToken3 = "";
         SubmitImpl();
         aP1_SesExtToken2=this.AV8SesExtToken2;
         aP2_SesExtToken3=this.AV14SesExtToken3;
      }

      protected override void ExecutePrivate( )
      {
         // Cleared first so the second part stays empty whenever the token fits in the first.
         AV14SesExtToken3 = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExternalToken)) )
         {
            // Example: a 1500-character token puts characters 1–1000 in the first part and
            // 1001–1500 in the second, while a 600-character token fills only the first part.
            AV13MaxValueInToken2 = 1000;
            AV8SesExtToken2 = StringUtil.Substring( AV9ExternalToken, 1, AV13MaxValueInToken2);
            if ( StringUtil.Len( AV9ExternalToken) > AV13MaxValueInToken2 )
            {
               // Starts at position 1001 (1-based) and takes at most 8192 characters, so
               // characters beyond position 9192 appear in neither part.
               AV14SesExtToken3 = StringUtil.Substring( AV9ExternalToken, AV13MaxValueInToken2+1, 8192);
            }
         }
         else
         {
            AV8SesExtToken2 = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections close only for an instance that created its own context.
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
         AV8SesExtToken2 = "";
         AV14SesExtToken3 = "";
      }

      private short AV13MaxValueInToken2 ;
      private String AV9ExternalToken ;
      private String AV14SesExtToken3 ;
      private String AV8SesExtToken2 ;
      private String aP1_SesExtToken2 ;
      private String aP2_SesExtToken3 ;
   }

}
