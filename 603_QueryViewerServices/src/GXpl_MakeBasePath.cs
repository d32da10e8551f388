/*
 * Joins a web application path and a static-content folder into one base path ending in "/", or
 * yields an empty string when either part is empty. execute returns it through an out argument,
 * executeUdp returns it directly, and executeSubmit runs the work on a separate instance on the
 * thread pool. Each path sets the inputs, calls initialize, then executePrivate, which builds the
 * path and calls cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Mime;
namespace QueryViewer.Services
{
   public class gxpl_makebasepath : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a fresh context, and IsMain makes cleanup close its connections.
      /// </summary>
      public gxpl_makebasepath( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public gxpl_makebasepath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_WebAppPath ,
                           String aP1_StaticContentFolder ,
                           out string aP2_BasePath )
      {
         this.AV8WebAppPath = aP0_WebAppPath;
         this.AV9StaticContentFolder = aP1_StaticContentFolder;
         this.AV10BasePath = "" ;
         initialize();
         executePrivate();
         aP2_BasePath=this.AV10BasePath;
      }

      public string executeUdp( String aP0_WebAppPath ,
                                String aP1_StaticContentFolder )
      {
         this.AV8WebAppPath = aP0_WebAppPath;
         this.AV9StaticContentFolder = aP1_StaticContentFolder;
         this.AV10BasePath = "" ;
         initialize();
         executePrivate();
         aP2_BasePath=this.AV10BasePath;
         return AV10BasePath ;
      }

      public void executeSubmit( String aP0_WebAppPath ,
                                 String aP1_StaticContentFolder ,
                                 out string aP2_BasePath )
      {
         gxpl_makebasepath objgxpl_makebasepath;
         objgxpl_makebasepath = new gxpl_makebasepath();
         objgxpl_makebasepath.AV8WebAppPath = aP0_WebAppPath;
         objgxpl_makebasepath.AV9StaticContentFolder = aP1_StaticContentFolder;
         objgxpl_makebasepath.AV10BasePath = "" ;
         objgxpl_makebasepath.context.SetSubmitInitialConfig(context);
         objgxpl_makebasepath.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_makebasepath);
         aP2_BasePath=this.AV10BasePath;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_makebasepath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         if ( ( StringUtil.StrCmp(AV8WebAppPath, "") != 0 ) && ( StringUtil.StrCmp(AV9StaticContentFolder, "") != 0 ) )
         {
            // Tests the last character; a trailing "/" is dropped so that joining with the folder
            // does not double it. Only one slash is removed, and a path of just "/" becomes empty.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8WebAppPath, StringUtil.Len( AV8WebAppPath), 1), "/") == 0 )
            {
               AV10BasePath = StringUtil.Substring( AV8WebAppPath, 1, StringUtil.Len( AV8WebAppPath)-1);
            }
            else
            {
               AV10BasePath = AV8WebAppPath;
            }
            // A folder that starts with "/" is appended as is, otherwise a "/" is put between the
            // parts. Example: "/app/" and "static" give "/app" then "/app/static".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV9StaticContentFolder, 1, 1), "/") == 0 )
            {
               AV10BasePath += AV9StaticContentFolder;
            }
            else
            {
               AV10BasePath = AV10BasePath+"/"+AV9StaticContentFolder;
            }
            // Ensures the result ends with "/": "/app/static" becomes "/app/static/", while "/app"
            // with "/static/" is already "/app/static/" and stays.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10BasePath, StringUtil.Len( AV10BasePath), 1), "/") != 0 )
            {
               AV10BasePath += "/";
            }
         }
         else
         {
            AV10BasePath = "";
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

      /// <summary>
      /// Only resets the context error code; this procedure has no other working objects to
      /// prepare.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8WebAppPath ;
      private string AV9StaticContentFolder ;
      private string AV10BasePath ;
      private string aP2_BasePath ;
   }

}
