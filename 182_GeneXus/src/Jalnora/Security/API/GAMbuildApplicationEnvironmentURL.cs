/*
 * Builds the base URL of an application's environment from its secure-protocol flag, host, port
 * and virtual directory. The result is written back into the passed ApplicationSDT. execute and
 * executeSubmit take the object by ref, and executePrivate composes the string and then runs
 * cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
/// <summary>
/// GAMbuildApplicationEnvironmentURL
/// </summary>
public class gambuildapplicationenvironmenturl : GXProcedure
{
   /// <summary>
   /// Standalone use creates and owns its context, so cleanup closes the connections.
   /// </summary>
   public gambuildapplicationenvironmenturl( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Nested use shares the caller's context and leaves its connections open.
   /// </summary>
   public gambuildapplicationenvironmenturl( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// The SDT is edited in place and handed back through the same ref parameter.
   /// </summary>
   public void execute( ref SdtApplicationSDT aP0_Application )
   {
      this.AV8Application = aP0_Application;
      initialize();
      executePrivate();
      aP0_Application=this.AV8Application;
   }

   public SdtApplicationSDT executeUdp( )
   {
      this.AV8Application = aP0_Application;
      initialize();
      executePrivate();
      aP0_Application=this.AV8Application;
      return AV8Application ;
   }

   /// <summary>
   /// Queues the work on a separate instance on the thread pool and returns without waiting for it.
   /// </summary>
   public void executeSubmit( ref SdtApplicationSDT aP0_Application )
   {
      gambuildapplicationenvironmenturl objgambuildapplicationenvironmenturl;
      objgambuildapplicationenvironmenturl = new gambuildapplicationenvironmenturl();
      objgambuildapplicationenvironmenturl.AV8Application = aP0_Application;
      objgambuildapplicationenvironmenturl.context.SetSubmitInitialConfig(context);
      objgambuildapplicationenvironmenturl.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgambuildapplicationenvironmenturl);
      aP0_Application=this.AV8Application;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gambuildapplicationenvironmenturl)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The scheme is chosen first and is then discarded if there is no host.
      AV8Application.gxTpr_Environment.gxTpr_Url = "";
      if ( AV8Application.gxTpr_Environment.gxTpr_Secureprotocol )
      {
         AV8Application.gxTpr_Environment.gxTpr_Url = "https://";
      }
      else
      {
         AV8Application.gxTpr_Environment.gxTpr_Url = "http://";
      }
      // A host that is empty after right-trimming gives an empty URL, whatever the protocol flag
      // says.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host)) )
      {
         AV8Application.gxTpr_Environment.gxTpr_Url = "";
      }
      else
      {
         AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Host);
         if ( ! (0==AV8Application.gxTpr_Environment.gxTpr_Port) )
         {
            AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Environment.gxTpr_Port), 5, 0));
         }
         AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + "/";
         // The directory is trimmed and gets its own trailing slash. Without one, the URL ends
         // with the slash after host or port.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory)) )
         {
            AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory) + "/";
         }
      }
      cleanup();
   }

   /// <summary>
   /// Connections are closed only for the standalone instance, then the procedure exits.
   /// </summary>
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

   private SdtApplicationSDT aP0_Application ;
   private SdtApplicationSDT AV8Application ;
}

}
