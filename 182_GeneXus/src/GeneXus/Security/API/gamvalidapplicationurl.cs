using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamvalidapplicationurl : GXProcedure
   {
      public gamvalidapplicationurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidapplicationurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// URL is both the input and the result. execute runs initialize first, so the query-string
      /// holder starts empty on each call.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           ref string aP2_URL )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8URL = aP2_URL;
         initialize();
         ExecutePrivate();
         aP2_URL=this.AV8URL;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtApplicationSDT aP1_Application )
      {
         execute(aP0_CacheRepository, aP1_Application, ref aP2_URL);
         return AV8URL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 ref string aP2_URL )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8URL = aP2_URL;
         SubmitImpl();
         aP2_URL=this.AV8URL;
      }

      protected override void ExecutePrivate( )
      {
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8URL)) ) )
         {
            if ( ( StringUtil.StartsWith( StringUtil.Lower( AV8URL), "http://") || StringUtil.StartsWith( StringUtil.Lower( AV8URL), "https://") || StringUtil.StartsWith( StringUtil.Lower( AV8URL), "ftp://") ) )
            {
            }
            else
            {
               if ( AV9Application.gxTpr_Type == 2 )
               {
               }
               else
               {
                  // A rooted path only loses its first character, so "/home" becomes "home", and
                  // no extension or package is added in this branch.
                  if ( StringUtil.StartsWith( AV8URL, "/") )
                  {
                     AV8URL = StringUtil.Substring( AV8URL, 2, StringUtil.Len( AV8URL));
                  }
                  else
                  {
                     // StringSearch positions are 1-based and 0 means not found. For "home?x=1"
                     // the index is 5, so Params becomes "x=1" and the URL becomes "home".
                     AV11IndexPar = (short)(StringUtil.StringSearch( AV8URL, "?", 1));
                     if ( AV11IndexPar > 0 )
                     {
                        AV10Params = StringUtil.Substring( AV8URL, AV11IndexPar+1, StringUtil.Len( AV8URL));
                        AV8URL = StringUtil.Substring( AV8URL, 1, AV11IndexPar-1);
                     }
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Programextension)) ) )
                     {
                        // The extension is appended only when "." plus the extension does not
                        // already occur anywhere in the path. With extension aspx, "home" gives
                        // "home.aspx", while "home.aspx" stays as it is.
                        if ( StringUtil.StringSearch( AV8URL, "."+AV9Application.gxTpr_Environment.gxTpr_Programextension, 1) == 0 )
                        {
                           AV8URL = AV8URL + "." + StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Programextension);
                        }
                     }
                     // A package equal to the literal text "null" is treated as no package. The
                     // package is prefixed unless "." followed by it already occurs in the path,
                     // so package "app" turns "home.aspx" into "app.home.aspx".
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Programpackage)) ) && ( StringUtil.StrCmp(AV9Application.gxTpr_Environment.gxTpr_Programpackage, "null") != 0 ) )
                     {
                        if ( StringUtil.StringSearch( AV8URL, "."+AV9Application.gxTpr_Environment.gxTpr_Programpackage, 1) == 0 )
                        {
                           AV8URL = StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Programpackage) + "." + AV8URL;
                        }
                     }
                     // The query string split off earlier is appended again after the extension
                     // and package, giving "app.home.aspx?x=1" in the running example.
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Params)) ) )
                     {
                        AV8URL = AV8URL + "?" + StringUtil.Trim( AV10Params);
                     }
                  }
                  // This applies to both the rooted and the relative branch. The environment URL
                  // is prepended exactly as trimmed, with no separator added between it and the
                  // path.
                  if ( AV9Application.gxTpr_Useabsoluteurlbyenvironment && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Environment.gxTpr_Url)) ) )
                  {
                     AV8URL = StringUtil.Trim( AV9Application.gxTpr_Environment.gxTpr_Url) + AV8URL;
                  }
               }
            }
         }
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
         AV10Params = "";
      }

      private short AV11IndexPar ;
      private string AV8URL ;
      private string AV10Params ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtApplicationSDT AV9Application ;
      private string aP2_URL ;
   }

}
