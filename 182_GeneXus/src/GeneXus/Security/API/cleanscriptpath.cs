/*
 * Normalizes a script path: it drops one trailing slash, deletes every occurrence of "oauth/gam",
 * "oauth", "servlet", "saml/gam" and "saml", then drops a trailing slash again unless only one
 * character is left. The path comes in by reference through execute and the cleaned value is
 * written back to the same argument; executeUdp returns it instead.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Security.API;
using System.Data.Common;
using System.Web.SessionState;
namespace GeneXus.Security.API {
   public class cleanscriptpath : GXProcedure
   {
      public cleanscriptpath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public cleanscriptpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_ScriptPath )
      {
         this.AV8ScriptPath = aP0_ScriptPath;
         initialize();
         ExecutePrivate();
         aP0_ScriptPath=this.AV8ScriptPath;
      }

      public string executeUdp( )
      {
         execute(ref aP0_ScriptPath);
         return AV8ScriptPath ;
      }

      public void executeSubmit( ref string aP0_ScriptPath )
      {
         this.AV8ScriptPath = aP0_ScriptPath;
         SubmitImpl();
         aP0_ScriptPath=this.AV8ScriptPath;
      }

      protected override void ExecutePrivate( )
      {
         // StringUtil positions are 1-based here, so Substring(path, Len(path), 1) is the last
         // character.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8ScriptPath, StringUtil.Len( AV8ScriptPath), 1), "/") == 0 )
         {
            AV8ScriptPath = StringUtil.Substring( AV8ScriptPath, 1, StringUtil.Len( AV8ScriptPath) - 1);
         }
         // "oauth/gam" and "saml/gam" are removed before "oauth" and "saml"; in the other order
         // "oauth" would be removed first and leave a stray "/gam" behind.
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "oauth/gam", "");
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "oauth", "");
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "servlet", "");
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "saml/gam", "");
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "saml", "");
         AV9Length = (short)(StringUtil.Len( AV8ScriptPath));
         // Example: "/app/oauth/gam/" loses its slash to become "/app/oauth/gam", turns into
         // "/app/" after the replacements, and ends as "/app". A lone "/" has length 1 and is kept
         // as it is.
         if ( ( AV9Length > 1 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV8ScriptPath, AV9Length, 1), "/") == 0 ) )
         {
            AV8ScriptPath = StringUtil.Substring( AV8ScriptPath, 1, AV9Length - 1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV9Length ;
      private string AV8ScriptPath ;
      private string aP0_ScriptPath ;
   }

}
