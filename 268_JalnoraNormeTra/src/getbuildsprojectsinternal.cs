/*
 * Loads a continuous-integration project by name and, when the caller holds the "ViewProject"
 * permission on its knowledge base, returns the project's builds as RunSDT items along with a
 * result status. The provider object supplies the project, the builds, a result object and each
 * build's external link. convertresultrest turns the provider's result into a ResultSDT. Builds
 * are copied only when that status is true, so a failed lookup returns the converted message with
 * an empty list. When the project test or the permission check fails, the list stays empty and the
 * result reads "Not Authorized".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra
{
   public class getbuildsprojectsinternal : GXProcedure
   {
      public getbuildsprojectsinternal( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getbuildsprojectsinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs are allocated before the run, and executePrivate replaces both of them: the
      /// build list at its start and the result object on either branch.
      /// </summary>
      public void execute( string aP0_project ,
                           out SdtResultSDT aP1_ResultSDT ,
                           out GXBaseCollection<SdtRunSDT> aP2_builds )
      {
         this.AV13project = aP0_project;
         this.AV17ResultSDT = new SdtResultSDT(context) ;
         this.AV9builds = new GXBaseCollection<SdtRunSDT>( context, "RunSDT", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP1_ResultSDT=this.AV17ResultSDT;
         aP2_builds=this.AV9builds;
      }

      /// <summary>
      /// Returns the build list; the result comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtRunSDT> executeUdp( string aP0_project ,
                                                     out SdtResultSDT aP1_ResultSDT )
      {
         execute(aP0_project, out aP1_ResultSDT, out aP2_builds);
         return AV9builds ;
      }

      public void executeSubmit( string aP0_project ,
                                 out SdtResultSDT aP1_ResultSDT ,
                                 out GXBaseCollection<SdtRunSDT> aP2_builds )
      {
         getbuildsprojectsinternal objgetbuildsprojectsinternal;
         objgetbuildsprojectsinternal = new getbuildsprojectsinternal();
         objgetbuildsprojectsinternal.AV13project = aP0_project;
         objgetbuildsprojectsinternal.AV17ResultSDT = new SdtResultSDT(context) ;
         objgetbuildsprojectsinternal.AV9builds = new GXBaseCollection<SdtRunSDT>( context, "RunSDT", "Jalnora.NormeTra") ;
         objgetbuildsprojectsinternal.context.SetSubmitInitialConfig(context);
         objgetbuildsprojectsinternal.initialize();
         Submit( executePrivateCatch,objgetbuildsprojectsinternal);
         aP1_ResultSDT=this.AV17ResultSDT;
         aP2_builds=this.AV9builds;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getbuildsprojectsinternal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A new empty list on every run, so builds from an earlier call are never returned.
         AV9builds = new GXBaseCollection<SdtRunSDT>( context, "RunSDT", "Jalnora.NormeTra") ;
         AV15ProjectEO = AV11ContinuousIntegration_Provider.getproject(AV13project);
         // Both tests must hold: the comparison with a newly constructed SdtProjectEO must be
         // false, and the caller must have "ViewProject" on the project's knowledge base. Because
         // of &&, the permission call is skipped when the first test fails.
         if ( ! ( new SdtProjectEO() == AV15ProjectEO ) && new Jalnora.NormeTra.checkcontinuousintegrationpermission(context).executeUdp( AV15ProjectEO.gxTpr_Knowledgebase,  "ViewProject") )
         {
            // The provider fills AV18ResultEO by reference alongside the build list, and that
            // result, not the list, decides whether any builds are copied.
            AV12listbuilds = AV11ContinuousIntegration_Provider.getbuildsproject(AV13project, ref  AV18ResultEO);
            GXt_SdtResultSDT1 = AV17ResultSDT;
            // The result passes through the temporary GXt_SdtResultSDT1 because convertresultrest
            // returns it as an out parameter.
            new convertresultrest(context ).execute(  AV18ResultEO, out  GXt_SdtResultSDT1) ;
            AV17ResultSDT = GXt_SdtResultSDT1;
            if ( AV17ResultSDT.gxTpr_Status )
            {
               // The provider's collection is read from 1 up to Count inclusive: with 3 builds the
               // loop reads items 1, 2 and 3, and with 0 builds it does not run.
               AV19GXV1 = 1;
               while ( AV19GXV1 <= AV12listbuilds.Count )
               {
                  AV14buildeo = ((SdtBuildEO)AV12listbuilds.Item(AV19GXV1));
                  AV8build = new SdtRunSDT(context);
                  // Each build is copied by serializing it to JSON and reading that JSON into a
                  // new RunSDT, so fields are matched by their JSON names.
                  AV8build.FromJSonString(AV14buildeo.getjson(), null);
                  // The link is requested from the provider using the project name and the id just
                  // read from the JSON.
                  AV8build.gxTpr_Jenkinsurl = AV11ContinuousIntegration_Provider.getexternallinkbuild(AV13project, AV8build.gxTpr_Id);
                  // A blank or whitespace-only status is replaced by the localized "BUILDING"
                  // message.
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8build.gxTpr_Status)) )
                  {
                     AV8build.gxTpr_Status = context.GetMessage( "BUILDING", "");
                  }
                  AV9builds.Add(AV8build, 0);
                  AV19GXV1 = (int)(AV19GXV1+1);
               }
            }
         }
         else
         {
            // A fresh result replaces any earlier one, so the output carries status false and only
            // the localized "Not Authorized" message.
            AV17ResultSDT = new SdtResultSDT(context);
            AV17ResultSDT.gxTpr_Status = false;
            AV17ResultSDT.gxTpr_Message = context.GetMessage( "Not Authorized", "");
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17ResultSDT = new SdtResultSDT(context);
         AV9builds = new GXBaseCollection<SdtRunSDT>( context, "RunSDT", "Jalnora.NormeTra");
         AV15ProjectEO = new SdtProjectEO(context);
         AV11ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV12listbuilds = new GXExternalCollection<SdtBuildEO>( context, "SdtBuildEO", "Jalnora.NormeTra");
         AV18ResultEO = new SdtResultEO(context);
         GXt_SdtResultSDT1 = new SdtResultSDT(context);
         AV14buildeo = new SdtBuildEO(context);
         AV8build = new SdtRunSDT(context);
      }

      private int AV19GXV1 ;
      private string AV13project ;
      private SdtResultSDT aP1_ResultSDT ;
      private GXBaseCollection<SdtRunSDT> aP2_builds ;
      private GXBaseCollection<SdtRunSDT> AV9builds ;
      private GXExternalCollection<SdtBuildEO> AV12listbuilds ;
      private SdtRunSDT AV8build ;
      private SdtResultEO AV18ResultEO ;
      private SdtProjectEO AV15ProjectEO ;
      private SdtBuildEO AV14buildeo ;
      private SdtContinuousIntegration_Provider AV11ContinuousIntegration_Provider ;
      private SdtResultSDT AV17ResultSDT ;
      private SdtResultSDT GXt_SdtResultSDT1 ;
   }

}
