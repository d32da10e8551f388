/*
 * Gives callers a thin entry point to the WinForm service. It can invoke the service class by name
 * through ClassLoader, or through a queued COM component by moniker. After the call it copies the
 * ref versionId back from the argument array. contextget builds the session context the service
 * depends on. It reads the UI context XML stored in the web session under "Context" and tries to
 * open the named knowledge base at its location, setting the current version on success. It then
 * copies the session and user identity and registers the result with the session service.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using System.Runtime.InteropServices;
namespace Jalnora.NormeTra
{
   public class getwinformservice : GXProcedure
   {
      public getwinformservice( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors fetch the same three named data stores from whichever context they
         // end up with.
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
      }

      public getwinformservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_KeyString ,
                           ref long aP1_versionId ,
                           string aP2_formClass )
      {
         this.AV2KeyString = aP0_KeyString;
         this.AV3versionId = aP1_versionId;
         this.AV4formClass = aP2_formClass;
         initialize();
         executePrivate();
         aP1_versionId=this.AV3versionId;
      }

      /// <summary>
      /// Runs the service through a queued COM component; the queued interface takes versionId by
      /// value, so nothing comes back from that call.
      /// </summary>
      public void executeSubmit( string aP0_KeyString ,
                                 ref long aP1_versionId ,
                                 string aP2_formClass )
      {
         IagetwinformserviceQC queuedService = null;
         try
         {
            Marshal.BindToMoniker("new:Jalnora.NormeTra.agetwinformserviceQC");
            queuedService = (IagetwinformserviceQC)Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agetwinformserviceQC");
            queuedService.execute( aP0_KeyString, aP1_versionId, aP2_formClass);
         }
         finally
         {
            if ( queuedService != null )
            {
               // Releasing in finally frees the COM reference even when the queued call throws.
               Marshal.ReleaseComObject(queuedService);
            }
         }
         aP1_versionId=this.AV3versionId;
      }

      void executePrivate( )
      {
         // The call is made by reflection, so the ref parameter travels in element 1 of this array
         // and is read back from there once the call returns.
         args = new Object[] {AV2KeyString, AV3versionId, AV4formClass} ;
         ClassLoader.Execute("agetwinformservice", "Jalnora.NormeTra", "agetwinformservice", new Object[] {context}, "execute", args);
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            AV3versionId = (long)(args[1]) ;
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
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
      }

      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private long AV3versionId ;
      private string AV2KeyString ;
      private string AV4formClass ;
      private long aP1_versionId ;
      private object[] args ;
   }

   public class contextget : GXProcedure
   {
      public contextget( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A fresh context object is created per call, filled by executePrivate, and handed to the
      /// caller.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext(context) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// The work runs on a separate instance through Submit, so the value returned here is this
      /// instance's own context object, not the one the submitted instance fills.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext(context) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Failures on the submitted thread are written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The UI context is deserialized from the XML stored in the web session under "Context".
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A knowledge base counts as selected only when a non-blank location is present and
         // setlocation succeeds. Otherwise Kbselected is false and the knowledge base and version
         // stay unset.
         if ( StringUtil.Len( StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) > 0 )
         {
            if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
               // The stored version id is narrowed to int before the version is looked up.
               GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
               GxContext.gxTpr_Knowledgebase = AV10KB;
               GxContext.gxTpr_Kbselected = true;
            }
            else
            {
               GxContext.gxTpr_Kbselected = false;
            }
         }
         else
         {
            GxContext.gxTpr_Kbselected = false;
         }
         // Session and user identity are copied whether or not a knowledge base was selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         AV13SessionSerivce.registersession1(GxContext) ;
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

      /// <summary>
      /// Rebuilds the context and helper objects and binds the web session, so executePrivate must
      /// run after this.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

}
