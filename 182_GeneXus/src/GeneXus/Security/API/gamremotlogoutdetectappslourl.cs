/*
 * Picks which of an application's configured single-logout URLs fits a given session URL. The
 * configured value is a ";"-separated list. When it holds more than one entry, the session URL is
 * cut back one path segment at a time, and each prefix is compared with the same-length prefix of
 * every entry. The first entry that matches is returned as written, so its original case and
 * spacing are kept. A single entry is returned trimmed without comparison. An empty result only
 * writes a status message, and with repository tracing on, the inputs and result are also written
 * as status messages.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public class gamremotlogoutdetectappslourl : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and is marked main, so cleanup also closes the
      /// connections.
      /// </summary>
      public gamremotlogoutdetectappslourl( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, whose connections stay open after cleanup.
      /// </summary>
      public gamremotlogoutdetectappslourl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts as "" and stays empty when nothing matches.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_SesURL ,
                           out string aP3_AppCliSLOURL )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV18SesURL = aP2_SesURL;
         this.AV8AppCliSLOURL = "" ;
         initialize();
         ExecutePrivate();
         aP3_AppCliSLOURL=this.AV8AppCliSLOURL;
      }

      /// <summary>
      /// Function-style wrapper that returns the same value execute writes to its out parameter.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtApplicationSDT aP1_Application ,
                                string aP2_SesURL )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_SesURL, out aP3_AppCliSLOURL);
         return AV8AppCliSLOURL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_SesURL ,
                                 out string aP3_AppCliSLOURL )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV18SesURL = aP2_SesURL;
         this.AV8AppCliSLOURL = "" ;
         SubmitImpl();
         aP3_AppCliSLOURL=this.AV8AppCliSLOURL;
      }

      /// <summary>
      /// Positions below are 1-based, as the StringUtil search and substring calls use them.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMRemotLogoutDetectAppSLOURL ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV9Application.gxTpr_Clientsinglelogoutcustomurlsslo) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV18SesURL) ;
         }
         AV22ValidURLList = StringUtil.Trim( AV9Application.gxTpr_Clientsinglelogoutcustomurlsslo);
         // Splits the trimmed list on ";" so that each element is one candidate URL.
         AV10aURL = GeneXus.Utils.GxRegex.Split(AV22ValidURLList,";");
         // Comparison runs only for two or more entries; a single or empty setting goes straight
         // to the else branch.
         if ( AV10aURL.Count > 1 )
         {
            AV17SessionURL = StringUtil.Lower( AV18SesURL);
            AV19start = (short)(StringUtil.StringSearch( AV17SessionURL, "//", 1));
            if ( AV19start > 0 )
            {
               AV19start += 2;
            }
            AV15PartialURL = StringUtil.Substring( AV17SessionURL, AV19start, -1);
            // Last "/" of the session URL; 20 in the example above.
            AV13end = (int)(StringUtil.StringSearchRev( AV17SessionURL, "/", -1));
            AV12count = 0;
            while ( AV13end > AV19start )
            {
               AV12count = (short)(AV12count+1);
               AV15PartialURL = StringUtil.Substring( AV17SessionURL, 1, AV13end);
               AV14i = 1;
               while ( AV14i <= AV10aURL.Count )
               {
                  AV21ValidURL = StringUtil.Trim( StringUtil.Lower( (String)AV10aURL.Item(AV14i)));
                  // Cuts the entry at its first "/" at or after the prefix length, so the two
                  // strings end at the same path boundary; with no such "/", the whole entry is
                  // used.
                  AV16pos = (short)(StringUtil.StringSearch( AV21ValidURL, "/", AV13end));
                  if ( AV16pos == 0 )
                  {
                     AV16pos = (short)(StringUtil.Len( AV21ValidURL));
                  }
                  AV21ValidURL = StringUtil.Substring( AV21ValidURL, 1, AV16pos);
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV21ValidURL), StringUtil.Trim( AV15PartialURL)) == 0 )
                  {
                     // Keeps the untrimmed, original-case entry rather than the lowered copy used
                     // for comparing.
                     AV8AppCliSLOURL = (String)AV10aURL.Item(AV14i);
                     AV13end = 0;
                     if (true) break;
                  }
                  AV14i = (int)(AV14i+1);
               }
               AV15PartialURL = StringUtil.Substring( AV17SessionURL, 1, AV13end-1);
               // Steps back to the previous "/" before the current end, shortening the prefix by
               // one path segment.
               AV13end = (int)(StringUtil.StringSearchRev( AV15PartialURL, "/", AV13end));
               // Caps the search at 20 prefixes.
               if ( AV12count == 20 )
               {
                  if (true) break;
               }
            }
         }
         else
         {
            // With a single entry there is nothing to choose, so the trimmed setting is the
            // result.
            AV8AppCliSLOURL = StringUtil.Trim( AV9Application.gxTpr_Clientsinglelogoutcustomurlsslo);
         }
         // An empty result is reported only as a status message that names the client id and
         // session URL; no exception is thrown.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8AppCliSLOURL), "") == 0 )
         {
            AV20Text = StringUtil.Format( "Error when application (%1) validates SLO custom URL (%2)", AV9Application.gxTpr_Clientid, StringUtil.Trim( AV18SesURL), "", "", "", "", "", "", "");
            context.StatusMessage( AV20Text) ;
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AppCliSLOURL:"+AV8AppCliSLOURL) ;
            context.StatusMessage( "GAMTrace-==++-GAMRemotLogoutDetectAppSLOURL ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of ExecutePrivate, after the result field is set, so execute can still
      /// copy it out.
      /// </summary>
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
         AV8AppCliSLOURL = "" ;
         AV22ValidURLList = "" ;
         AV10aURL = new GxSimpleCollection<string>();
         AV17SessionURL = "" ;
         AV15PartialURL = "" ;
         AV21ValidURL = "" ;
         AV20Text = "" ;
      }

      private short AV19start ;
      private short AV12count ;
      private short AV16pos ;
      private int AV13end ;
      private int AV14i ;
      private string AV22ValidURLList ;
      private string AV18SesURL ;
      private string AV8AppCliSLOURL ;
      private string AV17SessionURL ;
      private string AV15PartialURL ;
      private string AV21ValidURL ;
      private string AV20Text ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtApplicationSDT AV9Application ;
      private GxSimpleCollection<string> AV10aURL ;
      private String aP3_AppCliSLOURL ;
   }

}
