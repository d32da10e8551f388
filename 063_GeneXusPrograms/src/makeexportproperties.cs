/*
 * Builds the properties header of a metadata export and returns it as a JSON string.
 * executePrivate fills one SdtExportProperties object with a fixed version of 3, the exporting
 * user's name, the current time, the metadata name, the trimmed repository GUID and the collation,
 * then serializes it. execute returns the JSON through an out parameter, executeUdp returns it as
 * its value, and executeSubmit queues a separate instance on the thread pool. initialize creates
 * the object, so it must run before executePrivate.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Only the four string inputs, the JSON output and the properties object are kept as state.
   /// </summary>
   public class makeexportproperties : GXProcedure
   {
      public makeexportproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public makeexportproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the four inputs, clears the output, runs the build, then hands the JSON back
      /// through the out parameter.
      /// </summary>
      public void execute( string aP0_MetaName ,
                           string aP1_UserName ,
                           string aP2_RepositoryGUID ,
                           string aP3_Collation ,
                           out string aP4_ExportPropertiesJSON )
      {
         this.AV14MetaName = aP0_MetaName;
         this.AV15UserName = aP1_UserName;
         this.AV16RepositoryGUID = aP2_RepositoryGUID;
         this.AV21Collation = aP3_Collation;
         this.AV13ExportPropertiesJSON = "" ;
         initialize();
         executePrivate();
         aP4_ExportPropertiesJSON=this.AV13ExportPropertiesJSON;
      }

      /// <summary>
      /// Same as execute but returns the JSON string as its value. getexportfilecontents calls
      /// execute instead.
      /// </summary>
      public string executeUdp( string aP0_MetaName ,
                                string aP1_UserName ,
                                string aP2_RepositoryGUID ,
                                string aP3_Collation )
      {
         this.AV14MetaName = aP0_MetaName;
         this.AV15UserName = aP1_UserName;
         this.AV16RepositoryGUID = aP2_RepositoryGUID;
         this.AV21Collation = aP3_Collation;
         this.AV13ExportPropertiesJSON = "" ;
         initialize();
         executePrivate();
         aP4_ExportPropertiesJSON=this.AV13ExportPropertiesJSON;
         return AV13ExportPropertiesJSON ;
      }

      /// <summary>
      /// Queues a new, separately initialized instance on a thread-pool worker, so its JSON is
      /// produced after this call returns.
      /// </summary>
      public void executeSubmit( string aP0_MetaName ,
                                 string aP1_UserName ,
                                 string aP2_RepositoryGUID ,
                                 string aP3_Collation ,
                                 out string aP4_ExportPropertiesJSON )
      {
         makeexportproperties objmakeexportproperties;
         objmakeexportproperties = new makeexportproperties();
         objmakeexportproperties.AV14MetaName = aP0_MetaName;
         objmakeexportproperties.AV15UserName = aP1_UserName;
         objmakeexportproperties.AV16RepositoryGUID = aP2_RepositoryGUID;
         objmakeexportproperties.AV21Collation = aP3_Collation;
         objmakeexportproperties.AV13ExportPropertiesJSON = "" ;
         objmakeexportproperties.context.SetSubmitInitialConfig(context);
         objmakeexportproperties.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch, objmakeexportproperties);
         aP4_ExportPropertiesJSON=this.AV13ExportPropertiesJSON;
      }

      /// <summary>
      /// Thread-pool callback that logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makeexportproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e ) ;
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The version number is a constant set here; nothing in this procedure derives it from
         // the inputs.
         AV12ExportProperties.gxTpr_Version = 3;
         AV12ExportProperties.gxTpr_Exportedusername = AV15UserName;
         // The timestamp is read from the context's clock when executePrivate runs, not when the
         // entry point is called.
         AV12ExportProperties.gxTpr_Time = DateTimeUtil.Now( context );
         AV12ExportProperties.gxTpr_Metaname = AV14MetaName;
         // The GUID is trimmed before storing, so a GUID passed with surrounding spaces is written
         // without them.
         AV12ExportProperties.gxTpr_Repositoryguid = StringUtil.Trim( AV16RepositoryGUID);
         AV12ExportProperties.gxTpr_Collation = AV21Collation;
         // Serializes the filled object into the string returned to callers. getexportfilecontents
         // returns it as its ExportProperties section.
         AV13ExportPropertiesJSON = AV12ExportProperties.ToJSonString(false);
         cleanup();
      }

      public void cleanup( )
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
      /// Creates a new properties object for every run, so no field values from an earlier call on
      /// the same instance end up in the JSON.
      /// </summary>
      public override void initialize( )
      {
         AV12ExportProperties = new SdtExportProperties(context);
         context.Gx_err = 0;
      }

      private string AV14MetaName ;
      private string AV16RepositoryGUID ;
      private string AV21Collation ;
      private string AV13ExportPropertiesJSON ;
      private string AV15UserName ;
      private string aP4_ExportPropertiesJSON ;
      private SdtExportProperties AV12ExportProperties ;
   }
}
