/*
 * Maps a language code string to another code string by exact comparison against a fixed list, and
 * returns an empty string when nothing matches. ExecutePrivate is one chain of nested if/else
 * tests on AV8language; the first equal value sets AV10Code, which execute, executeUdp or
 * executeSubmit hand back to the caller. Twelve recognized inputs map to themselves and sixteen
 * map to a different string.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.bdu.core.utils
{
   /// <summary>
   /// The inherited context, IsMain flag and cleanup from GXProcedure drive the connection handling
   /// below.
   /// </summary>
   public class maplanguagecode : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads data stores and sets IsMain, so cleanup
      /// closes that context's connections.
      /// </summary>
      public maplanguagecode()
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves its
      /// connections open.
      /// </summary>
      public maplanguagecode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the input, clears the result, runs the mapping and returns the mapped code through
      /// aP1_Code. An unrecognized input yields an empty string.
      /// </summary>
      public void execute( string aP0_language ,
                           out string aP1_Code )
      {
         this.AV8language = aP0_language;
         // Clearing the result first means a code from an earlier call on the same instance cannot
         // leak into this one; initialize clears it again.
         this.AV10Code = "" ;
         initialize();
         ExecutePrivate();
         aP1_Code=this.AV10Code;
      }

      /// <summary>
      /// Function-form wrapper: calls execute and returns the same value it wrote to aP1_Code.
      /// </summary>
      public string executeUdp( string aP0_language )
      {
         execute(aP0_language, out aP1_Code);
         return AV10Code ;
      }

      /// <summary>
      /// Same contract as execute but runs through SubmitImpl; the code is read back from AV10Code
      /// after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_language ,
                                 out string aP1_Code )
      {
         this.AV8language = aP0_language;
         this.AV10Code = "" ;
         SubmitImpl();
         aP1_Code=this.AV10Code;
      }

      /// <summary>
      /// Each test compares the input with StringUtil.StrCmp and takes the branch only on 0.
      /// Because all tested strings differ, at most one branch can match, and the order affects
      /// only how many comparisons run; e.g. 'vi' is found after 27 failed tests.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // 'zh', 'en' and 'yue' pass through unchanged. 'zh' matches only the bare value, so
         // 'zh-Hans' and 'zh-Hant' fall through to their own tests.
         if ( StringUtil.StrCmp(AV8language, "zh") == 0 )
         {
            AV10Code = "zh";
         }
         else
         {
            if ( StringUtil.StrCmp(AV8language, "en") == 0 )
            {
               AV10Code = "en";
            }
            else
            {
               if ( StringUtil.StrCmp(AV8language, "yue") == 0 )
               {
                  AV10Code = "yue";
               }
               else
               {
                  // 'zh-Hans' maps to 'wyw', not to 'zh', so the two inputs give different codes.
                  if ( StringUtil.StrCmp(AV8language, "zh-Hans") == 0 )
                  {
                     AV10Code = "wyw";
                  }
                  else
                  {
                     // From here several inputs are rewritten: 'ja' gives 'jp', 'kr' gives 'kor',
                     // 'fr' gives 'fra' and 'es' gives 'spa'.
                     if ( StringUtil.StrCmp(AV8language, "ja") == 0 )
                     {
                        AV10Code = "jp";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV8language, "kr") == 0 )
                        {
                           AV10Code = "kor";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV8language, "fr") == 0 )
                           {
                              AV10Code = "fra";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV8language, "es") == 0 )
                              {
                                 AV10Code = "spa";
                              }
                              else
                              {
                                 // 'th' stays 'th' and 'ar' becomes 'ara'; after that 'ru', 'pt',
                                 // 'de', 'it', 'el', 'nl' and 'pl' all pass through unchanged.
                                 if ( StringUtil.StrCmp(AV8language, "th") == 0 )
                                 {
                                    AV10Code = "th";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV8language, "ar") == 0 )
                                    {
                                       AV10Code = "ara";
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV8language, "ru") == 0 )
                                       {
                                          AV10Code = "ru";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV8language, "pt") == 0 )
                                          {
                                             AV10Code = "pt";
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV8language, "de") == 0 )
                                             {
                                                AV10Code = "de";
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV8language, "it") == 0 )
                                                {
                                                   AV10Code = "it";
                                                }
                                                else
                                                {
                                                   if ( StringUtil.StrCmp(AV8language, "el") == 0 )
                                                   {
                                                      AV10Code = "el";
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV8language, "nl") == 0 )
                                                      {
                                                         AV10Code = "nl";
                                                      }
                                                      else
                                                      {
                                                         if ( StringUtil.StrCmp(AV8language, "pl") == 0 )
                                                         {
                                                            AV10Code = "pl";
                                                         }
                                                         else
                                                         {
                                                            // This run rewrites every input it tests: 'bg' to
                                                            // 'bul', 'et' to 'est', 'da' to 'dan', 'fi' to
                                                            // 'fin', 'cz' to 'cs', 'ro' to 'rom', 'sl' to 'slo'
                                                            // and 'sv' to 'swe'.
                                                            if ( StringUtil.StrCmp(AV8language, "bg") == 0 )
                                                            {
                                                               AV10Code = "bul";
                                                            }
                                                            else
                                                            {
                                                               if ( StringUtil.StrCmp(AV8language, "et") == 0 )
                                                               {
                                                                  AV10Code = "est";
                                                               }
                                                               else
                                                               {
                                                                  if ( StringUtil.StrCmp(AV8language, "da") == 0 )
                                                                  {
                                                                     AV10Code = "dan";
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( StringUtil.StrCmp(AV8language, "fi") == 0 )
                                                                     {
                                                                        AV10Code = "fin";
                                                                     }
                                                                     else
                                                                     {
                                                                        // Input 'cz' yields 'cs', while 'cs' as an input is
                                                                        // not in the list and therefore returns an empty
                                                                        // string.
                                                                        if ( StringUtil.StrCmp(AV8language, "cz") == 0 )
                                                                        {
                                                                           AV10Code = "cs";
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( StringUtil.StrCmp(AV8language, "ro") == 0 )
                                                                           {
                                                                              AV10Code = "rom";
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( StringUtil.StrCmp(AV8language, "sl") == 0 )
                                                                              {
                                                                                 AV10Code = "slo";
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( StringUtil.StrCmp(AV8language, "sv") == 0 )
                                                                                 {
                                                                                    AV10Code = "swe";
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    // 'hu' is kept as is, while the last two tests turn
                                                                                    // 'zh-Hant' into 'cht' and 'vi' into 'vie'.
                                                                                    if ( StringUtil.StrCmp(AV8language, "hu") == 0 )
                                                                                    {
                                                                                       AV10Code = "hu";
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( StringUtil.StrCmp(AV8language, "zh-Hant") == 0 )
                                                                                       {
                                                                                          AV10Code = "cht";
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          if ( StringUtil.StrCmp(AV8language, "vi") == 0 )
                                                                                          {
                                                                                             AV10Code = "vie";
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             // Any input not listed above ends here with an empty
                                                                                             // code, which the caller receives unchanged.
                                                                                             AV10Code = "";
                                                                                          }
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Every branch falls through to this point, so cleanup runs once per call whatever the
         // input.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a context this instance created (IsMain), then
      /// exits.
      /// </summary>
      public override void cleanup()
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Only the result needs resetting; the input field is already set by execute before this
      /// runs.
      /// </summary>
      public override void initialize()
      {
         AV10Code = "";
      }

      /// <summary>
      /// Input as received from the caller; the mapping only reads it.
      /// </summary>
      private string AV8language ;
      /// <summary>
      /// Result: either one of the listed codes or an empty string.
      /// </summary>
      private string AV10Code ;
      /// <summary>
      /// Only the target of executeUdp's out argument; the returned value is read from AV10Code.
      /// </summary>
      private string aP1_Code ;
   }

}
