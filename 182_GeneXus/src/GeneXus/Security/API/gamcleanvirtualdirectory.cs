/*
 * Strips one leading and one trailing slash from a virtual directory path, so "/app/" becomes
 * "app". The inputs are copied into fields and ExecutePrivate trims the path into
 * AV9VirtualDirectoryCleaned, which is then handed back through the out parameter. executeUdp
 * wraps execute and returns that string directly. The cache repository argument is stored but
 * never read by the trimming.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamcleanvirtualdirectory : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor builds and owns a new context with its data stores, and
      /// IsMain makes cleanup close that context's connections.
      /// </summary>
      public gamcleanvirtualdirectory( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: this constructor borrows the caller's context, and IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public gamcleanvirtualdirectory( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_VirtualDirectoryURL ,
                           out string aP2_VirtualDirectoryCleaned )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10VirtualDirectoryURL = aP1_VirtualDirectoryURL;
         this.AV9VirtualDirectoryCleaned = "" ;
         initialize();
         ExecutePrivate();
         aP2_VirtualDirectoryCleaned=this.AV9VirtualDirectoryCleaned;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_VirtualDirectoryURL )
      {
         execute(aP0_CacheRepository, aP1_VirtualDirectoryURL, out aP2_VirtualDirectoryCleaned);
         return AV9VirtualDirectoryCleaned ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_VirtualDirectoryURL ,
                                 out string aP2_VirtualDirectoryCleaned )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10VirtualDirectoryURL = aP1_VirtualDirectoryURL;
         this.AV9VirtualDirectoryCleaned = "" ;
         SubmitImpl();
         aP2_VirtualDirectoryCleaned=this.AV9VirtualDirectoryCleaned;
      }

      /// <summary>
      /// StringUtil.Substring is called here with a one-based start and a character count.
      /// AV11start is the first character to keep and AV12pos is the number of characters to keep.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV11start = 1;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV10VirtualDirectoryURL, 1, 1), "/") == 0 )
         {
            AV11start = 2;
         }
         // AV12pos starts as the full length and is then reduced once for each slash that gets
         // dropped.
         AV12pos = (short)(StringUtil.Len( AV10VirtualDirectoryURL));
         AV13LastChar = StringUtil.Substring( AV10VirtualDirectoryURL, (int)(AV12pos), 1);
         if ( StringUtil.StrCmp(StringUtil.Substring( AV10VirtualDirectoryURL, (int)(AV12pos), 1), "/") == 0 )
         {
            // A trailing slash is left out by shortening the count by one.
            AV12pos = (short)(AV12pos-1);
         }
         // When the leading slash is skipped, the count must also drop by one. For "/app/" the
         // values are start 2 and count 5, then 4, then 3, so Substring(url, 2, 3) yields "app".
         // For "app" the values stay at start 1 and count 3.
         if ( AV11start > 1 )
         {
            AV12pos = (short)(AV12pos-1);
         }
         AV9VirtualDirectoryCleaned = StringUtil.Substring( AV10VirtualDirectoryURL, (int)(AV11start), (int)(AV12pos));
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9VirtualDirectoryCleaned = "";
         AV13LastChar = "";
      }

      private short AV11start ;
      private short AV12pos ;
      private string AV13LastChar ;
      private string AV10VirtualDirectoryURL ;
      private string AV9VirtualDirectoryCleaned ;
      private SdtCacheRepository AV8CacheRepository ;
      private string aP2_VirtualDirectoryCleaned ;
   }

}
