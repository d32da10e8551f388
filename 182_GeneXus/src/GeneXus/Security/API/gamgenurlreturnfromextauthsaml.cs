/*
 * Builds the SAML callback address from a base redirect URL: it trims spaces, drops one trailing
 * slash and appends the fixed callback path. The result goes back through the same ref argument.
 * execute runs the work directly and executeSubmit goes through the framework's submit path, and
 * both copy the argument into a field before the work and back out after it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
    public class gamgenurlreturnfromextauthsaml : GXProcedure
    {
        /// <summary>
        /// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
        /// this context's connections when the run ends.
        /// </summary>
        public gamgenurlreturnfromextauthsaml( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context, so cleanup leaves its connections open for the caller.
        /// </summary>
        public gamgenurlreturnfromextauthsaml( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( ref string aP0_RedirURL )
        {
            this.AV9RedirURL = aP0_RedirURL;
            initialize();
            ExecutePrivate();
            aP0_RedirURL = this.AV9RedirURL;
        }

        public string executeUdp( )
        {
            this.AV9RedirURL = aP0_RedirURL;
            initialize();
            ExecutePrivate();
            aP0_RedirURL = this.AV9RedirURL;
            return AV9RedirURL ;
         }

      public void executeSubmit( ref string aP0_RedirURL )
      {
         this.AV9RedirURL = aP0_RedirURL;
         SubmitImpl();
         aP0_RedirURL = this.AV9RedirURL;
      }

      protected override void ExecutePrivate( )
      {
         AV9RedirURL = StringUtil.Trim( AV9RedirURL) ;
         // StringUtil positions are 1-based, so reading one character at position Len gives the
         // last character. For example, "base/" becomes "base" and then "base/saml/gam/callback".
         // Only one slash is removed, so "base//" ends as "base//saml/gam/callback".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV9RedirURL, StringUtil.Len( AV9RedirURL), 1), "/") == 0 )
         {
            AV9RedirURL = StringUtil.Substring( AV9RedirURL, 1, StringUtil.Len( AV9RedirURL) - 1) ;
         }
         AV9RedirURL += "/saml/gam/callback" ;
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
      }

      private string AV9RedirURL ;
      private string aP0_RedirURL ;
   }
}
