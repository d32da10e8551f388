/*
 * Picks the themed image path for a user's icon from the user type, whether the user is external,
 * and the multiple-repositories setting in the GXquery context. executePrivate first loads that
 * context through getgxquerycontext and then goes down a three-way branch. The first branch has
 * one image; each of the other two picks between an external and an internal image. Every image is
 * resolved with context.GetImagePath against the current theme. AV9Icon is the value returned to
 * callers, and AV14Icon_GXI keeps the same path converted to URL form.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class getusericon : GXProcedure
   {
      public getusericon( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getusericon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns the chosen image path through aP2_Icon.
      /// </summary>
      public void execute( bool aP0_IsExternal ,
                           string aP1_UserType ,
                           out string aP2_Icon )
      {
         this.AV11IsExternal = aP0_IsExternal;
         this.AV8UserType = aP1_UserType;
         this.AV9Icon = "" ;
         initialize();
         executePrivate();
         aP2_Icon=this.AV9Icon;
      }

      /// <summary>
      /// Same inputs as execute, with the icon path returned as the result.
      /// </summary>
      public string executeUdp( bool aP0_IsExternal ,
                                string aP1_UserType )
      {
         this.AV11IsExternal = aP0_IsExternal;
         this.AV8UserType = aP1_UserType;
         this.AV9Icon = "" ;
         initialize();
         executePrivate();
         aP2_Icon=this.AV9Icon;
         return AV9Icon ;
      }

      public void executeSubmit( bool aP0_IsExternal ,
                                 string aP1_UserType ,
                                 out string aP2_Icon )
      {
         getusericon objgetusericon;
         objgetusericon = new getusericon();
         objgetusericon.AV11IsExternal = aP0_IsExternal;
         objgetusericon.AV8UserType = aP1_UserType;
         objgetusericon.AV9Icon = "" ;
         objgetusericon.context.SetSubmitInitialConfig(context);
         objgetusericon.initialize();
         // The queued instance already holds the user type and external flag, so the pool thread
         // needs no further input.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetusericon);
         aP2_Icon=this.AV9Icon;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getusericon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under a fixed source name, then rethrows it.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The out argument goes through a temporary, and the result is copied back into
         // AV10GXqueryContext.
         GXt_SdtGXqueryContext1 = AV10GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV10GXqueryContext = GXt_SdtGXqueryContext1;
         // A GXqueryAdministrator in a multiple-repository setup gets one icon whatever the
         // external flag says.
         if ( ( StringUtil.StrCmp(AV8UserType, "GXqueryAdministrator") == 0 ) && AV10GXqueryContext.gxTpr_Multiplerepositories )
         {
            AV9Icon = context.GetImagePath( "7928484e-64d1-4ff7-8e67-4bb2887ab073", "", context.GetTheme( ));
            // Converts the same image path to URL form with GXDbFile.PathToUrl.
            AV14Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7928484e-64d1-4ff7-8e67-4bb2887ab073", "", context.GetTheme( )));
         }
         else if ( ( StringUtil.StrCmp(AV8UserType, "MetadataAdministrator") == 0 ) || ( ( StringUtil.StrCmp(AV8UserType, "GXqueryAdministrator") == 0 ) && ! AV10GXqueryContext.gxTpr_Multiplerepositories ) )
         {
            // Reached for a MetadataAdministrator, or for a GXqueryAdministrator with a single
            // repository. For example, "MetadataAdministrator" with IsExternal true takes the
            // first image below.
            if ( AV11IsExternal )
            {
               AV9Icon = context.GetImagePath( "8d99b3ac-ced6-4048-b9b4-9c726ae767e0", "", context.GetTheme( ));
               AV14Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8d99b3ac-ced6-4048-b9b4-9c726ae767e0", "", context.GetTheme( )));
            }
            else
            {
               AV9Icon = context.GetImagePath( "7cbbfbf8-c81a-4ebe-b0d6-50c8b8b3f76c", "", context.GetTheme( ));
               AV14Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7cbbfbf8-c81a-4ebe-b0d6-50c8b8b3f76c", "", context.GetTheme( )));
            }
         }
         else
         {
            // Every other user type, including an empty string, falls here and is split only by
            // the external flag.
            if ( AV11IsExternal )
            {
               AV9Icon = context.GetImagePath( "bdc364e1-50e3-458b-90b1-36d622df6206", "", context.GetTheme( ));
               AV14Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "bdc364e1-50e3-458b-90b1-36d622df6206", "", context.GetTheme( )));
            }
            else
            {
               AV9Icon = context.GetImagePath( "a9a85741-ad4a-4483-9819-c68b82a39d1f", "", context.GetTheme( ));
               AV14Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "a9a85741-ad4a-4483-9819-c68b82a39d1f", "", context.GetTheme( )));
            }
         }
         // Runs after any branch, so connections owned by this instance are closed before it
         // returns.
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

      public override void initialize( )
      {
         // Fresh context objects for each run, and the URL field is cleared so no earlier value
         // remains.
         AV10GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV14Icon_GXI = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8UserType ;
      private bool AV11IsExternal ;
      private string AV14Icon_GXI ;
      private string AV9Icon ;
      private string aP2_Icon ;
      private SdtGXqueryContext AV10GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
