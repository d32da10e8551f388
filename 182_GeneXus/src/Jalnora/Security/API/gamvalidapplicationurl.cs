/*
 * Turns an application's relative URL into the form used to reach it. Blank URLs, absolute http,
 * https or ftp URLs, and URLs of type 2 applications come back unchanged. Other relative URLs gain
 * the environment's program extension, its package prefix and, when enabled, the environment's
 * base URL. The URL travels in and out by ref through execute, or comes back as the return value
 * of executeUdp, while executeSubmit runs the same logic on a thread-pool instance. All work
 * happens in executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class gamvalidapplicationurl : GXProcedure
   {
      /// <summary>
      /// Owns a new context with loaded data stores; IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public gamvalidapplicationurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public gamvalidapplicationurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtApplicationSDT aP0_Application ,
                           ref string aP1_URL )
      {
         this.AV9Application = aP0_Application;
         this.AV8URL = aP1_URL;
         initialize();
         executePrivate();
         aP1_URL=this.AV8URL;
      }

      public string executeUdp( SdtApplicationSDT aP0_Application )
      {
         this.AV9Application = aP0_Application;
         this.AV8URL = aP1_URL;
         initialize();
         executePrivate();
         aP1_URL=this.AV8URL;
         return AV8URL ;
      }

      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 ref string aP1_URL )
      {
         gamvalidapplicationurl objgamvalidapplicationurl;
         objgamvalidapplicationurl = new gamvalidapplicationurl();
         objgamvalidapplicationurl.AV9Application = aP0_Application;
         objgamvalidapplicationurl.AV8URL = aP1_URL;
         objgamvalidapplicationurl.context.SetSubmitInitialConfig(context);
         objgamvalidapplicationurl.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamvalidapplicationurl);
         aP1_URL=this.AV8URL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidapplicationurl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Because of the RTrim before the emptiness test, a URL made only of spaces counts as
         // blank and is left as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8URL)) )
         {
            if ( StringUtil.StartsWith( StringUtil.Lower( AV8URL), context.GetMessage( "http://", "")) || StringUtil.StartsWith( StringUtil.Lower( AV8URL), context.GetMessage( "https://", "")) || StringUtil.StartsWith( StringUtil.Lower( AV8URL), context.GetMessage( "ftp://", "")) )
            {
            }
            else
            {
               if ( AV9Application.gxTpr_Type == 2 )
               {
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Programextension)) )
                  {
                     AV8URL = AV8URL + "." + StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Programextension) ;
                  }
                  // A package stored as the literal text "null" is treated the same as no package.
                  if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Programpackage))   ) && ( StringUtil.StrCmp(AV9Application.gxTpr_Environment.gxTpr_Programpackage, "null") != 0 ) )
                  {
                     AV8URL = StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Programpackage) + "." + AV8URL ;
                  }
                  // The base URL is prepended with no separator added, so any delimiter must
                  // already end the stored base URL.
                  if ( AV9Application.gxTpr_Useabsoluteurlbyenvironment && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Url)) )
                  {
                     AV8URL = StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Url) + AV8URL ;
                  }
               }
            }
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

      private string AV8URL ;
      private string aP1_URL ;
      private SdtApplicationSDT AV9Application ;
   }

}
