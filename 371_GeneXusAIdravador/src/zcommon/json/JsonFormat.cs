/*
 * Turns a raw string into readable text for the trace log. Input starting with "@" is returned
 * without the "@". All other input first has control characters and escape sequences stripped.
 * When tracing is off, or the text is not wrapped in {} or [], the cleaned string is returned as
 * it is. Otherwise the text is walked one character at a time: line breaks and four spaces per
 * nesting depth are added, JSON embedded as a string value is laid out as structure, and quoted
 * values longer than 450 characters are cut short with S111. The walk state (depth, quote flag,
 * counter, index) is held in fields shared with S111.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.json
{
   /// <summary>
   /// Procedure json.format
   /// </summary>
   public class jsonformat : GeneXus.Procedure.GXProcedure
   {
      public jsonformat( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public jsonformat( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_raw ,
                           out string aP1_fmt )
      {
         this.AV13raw = aP0_raw;
         this.AV10fmt = "" ;
         initialize();
         ExecutePrivate();
         aP1_fmt=this.AV10fmt;
      }

      /// <summary>
      /// Returns the formatted text directly, for use inside expressions.
      /// </summary>
      public string executeUdp( string aP0_raw )
      {
         execute(aP0_raw, out aP1_fmt);
         return AV10fmt ;
      }

      public void executeSubmit( string aP0_raw ,
                                 out string aP1_fmt )
      {
         this.AV13raw = aP0_raw;
         this.AV10fmt = "" ;
         SubmitImpl();
         aP1_fmt=this.AV10fmt;
      }

      protected override void ExecutePrivate( )
      {
         // Substring is 1-based here, so "@abc" gives "abc".
         if ( StringUtil.StartsWith( AV13raw, "@") )
         {
            AV10fmt = StringUtil.Substring( AV13raw, 2, -1);
            cleanup();
            return  ;
         }
         // Indent width per depth level, and the number of characters a quoted run may reach
         // before it is cut; MAXVAL-150 also sets the 300-character limit for form values.
         AV19INDENT = 4;
         AV23MAXVAL = 450;
         AV15str = AV13raw;
         // These remove the two-character text sequences \r, \n and \t; the next line removes the
         // real control characters.
         AV15str = StringUtil.StringReplace( AV15str, "\\r", "");
         AV15str = StringUtil.StringReplace( AV15str, "\\n", "");
         AV15str = StringUtil.StringReplace( AV15str, "\\t", "");
         AV15str = GxRegex.Replace( AV15str, "[\\r\\n\\t]", "");
         // Empty arrays and objects that contain only whitespace collapse to [] and {}.
         AV15str = GxRegex.Replace( AV15str, "\\[\\s+\\]", "[]");
         AV15str = GxRegex.Replace( AV15str, "\\{\\s+\\}", "{}");
         // A run of doubled backslashes before a quote collapses to one backslash-quote; for
         // example, \\" becomes \".
         AV15str = GxRegex.Replace( AV15str, "(\\\\\\\\)+\"", "\\\"");
         // All remaining ASCII control characters and Unicode "other" category characters are
         // dropped.
         AV15str = GxRegex.Replace( AV15str, "[\\x00-\\x1F]", "");
         AV15str = GxRegex.Replace( AV15str, "\\p{C}", "");
         AV15str = StringUtil.StringReplace( AV15str, "\\\\\\n", "\\n");
         // When tracing is off, there is no layout: only the stripped text is returned, with
         // &quot; turned into \".
         if ( StringUtil.StrCmp(AV16webSession.Get("GXAI_TRACE"), "true") != 0 )
         {
            AV10fmt = AV15str;
            AV10fmt = StringUtil.StringReplace( AV10fmt, "&quot;", "\\\"");
            cleanup();
            return  ;
         }
         // Input that is blank after trimming gives an empty result.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15str)) )
         {
            AV10fmt = "";
            cleanup();
            return  ;
         }
         if ( StringUtil.Contains( AV15str, "application/x-www-form-urlencoded") )
         {
            // In form-encoded bodies, any field value longer than 300 characters that is followed
            // by & keeps its first 300 characters plus "..."; LTrimStr turns 450-150 into "300"
            // for the pattern.
            AV15str = GxRegex.Replace( AV15str, StringUtil.Format( "&([^=]+)=([^&]{%1})[^&]*&", StringUtil.LTrimStr( (decimal)(AV23MAXVAL-150), 4, 0), "", "", "", "", "", "", "", ""), "&$1=$2...&");
         }
         // Whitespace between the opening quote of a string value and a { inside it is removed, so
         // the quote-handling rules below can see the pair side by side.
         AV15str = GxRegex.Replace( AV15str, ":\"\\s+\\{", ":\"{");
         AV15str = GxRegex.Replace( AV15str, "}\\s*,\\s*{", "},{");
         // Long numeric arrays keep their first three numbers and their last one: [1,2,3,4,…,99],
         // at 50 or more characters between, becomes [1,2,3,...,99].
         AV15str = GxRegex.Replace( AV15str, "\\[((?:\\d*\\.?\\d+,){3}).{50,}(,\\d*\\.?\\d+)\\]", "[$1...$2]");
         // Only text that starts and ends with matching braces or brackets is laid out.
         if ( ! GxRegex.IsMatch( AV15str, "^\\{.*\\}$|^\\[.*\\]$") )
         {
            AV10fmt = AV15str;
            cleanup();
            return  ;
         }
         // count is the number of characters in the current quoted run, depth is the nesting
         // level, and isQuoted tracks whether the walk is inside a string.
         AV17count = 0;
         AV9depth = 0;
         AV26isQuoted = false;
         AV11i = 1;
         // CharAt is 1-based, and the lookbacks at i-1 and lookaheads at i+1 or i+2 read
         // neighbouring characters of the current text.
         while ( AV11i <= StringUtil.Len( AV15str) )
         {
            AV8chr = StringUtil.CharAt( AV15str, (int)(AV11i));
            // An opening bracket outside a string raises depth; a line break and indent follow
            // unless the next character is ], so [] stays on one line.
            if ( StringUtil.StrCmp(AV8chr, "[") == 0 )
            {
               AV10fmt += AV8chr;
               if ( ! AV26isQuoted )
               {
                  AV9depth = (short)(AV9depth+1);
                  if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "{") == 0 )
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
                  else if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "]") == 0 )
                  {
                  }
                  else
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8chr, "{") == 0 )
            {
               AV10fmt += AV8chr;
               if ( ! AV26isQuoted )
               {
                  AV9depth = (short)(AV9depth+1);
                  if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "[") == 0 )
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
                  else if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "}") == 0 )
                  {
                  }
                  else
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8chr, "}") == 0 )
            {
               if ( ! AV26isQuoted )
               {
                  AV9depth = (short)(AV9depth-1);
                  if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "]") == 0 )
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
                  else if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "{") == 0 )
                  {
                  }
                  else
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
               }
               AV10fmt += AV8chr;
            }
            else if ( StringUtil.StrCmp(AV8chr, "]") == 0 )
            {
               if ( ! AV26isQuoted )
               {
                  AV9depth = (short)(AV9depth-1);
                  if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "}") == 0 )
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
                  else if ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "[") == 0 )
                  {
                  }
                  else
                  {
                     AV10fmt += StringUtil.NewLine( );
                     AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                  }
               }
               AV10fmt += AV8chr;
            }
            else if ( StringUtil.StrCmp(AV8chr, "\"") == 0 )
            {
               // A quote right after : and before { or [ opens JSON stored as a string value; it
               // is dropped and skipped is set, so the embedded structure is laid out.
               if ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), ":") == 0) && ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "{") == 0) || (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "[") == 0) ) )
               {
                  AV25skipped = true;
               }
               else if ( ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), ",") == 0) || (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "}") == 0) || (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "]") == 0) ) && ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "}") == 0) || (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "]") == 0) ) && ! AV26isQuoted )
               {
                  AV25skipped = false;
                  if ( AV11i+1 >= StringUtil.Len( AV15str) )
                  {
                     AV26isQuoted = false;
                  }
               }
               else
               {
                  AV10fmt += AV8chr;
                  // The quote state flips unless the quote is escaped by a backslash outside an
                  // embedded value; the one exception is a quote followed by , and then another
                  // quote, which still flips the state. Inside an embedded value, \" quotes do
                  // flip the state, because they mark its strings.
                  if ( ! ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "\\") == 0 && ! AV25skipped && ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), ",") != 0) || (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+2)), "\"") != 0) ) ) )
                  {
                     AV26isQuoted = !AV26isQuoted;
                  }
                  // count restarts at zero when a string closes.
                  AV17count = (long)((AV26isQuoted ? AV17count : 0));
               }
            }
            else if ( StringUtil.StrCmp(AV8chr, "\\") == 0 )
            {
               // A backslash is kept only inside an ordinary string; inside embedded JSON it is
               // dropped, so \" prints as ".
               if ( AV26isQuoted && ! AV25skipped )
               {
                  AV10fmt += AV8chr;
               }
            }
            else if ( StringUtil.StrCmp(AV8chr, ",") == 0 )
            {
               // A comma right before } or ] is dropped. Outside strings, a comma gets a line
               // break unless a { or [ follows, except in },{ and ],[ which still break.
               if ( ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "}") != 0 ) && ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "]") != 0 ) )
               {
                  AV10fmt += AV8chr;
                  if ( ! AV26isQuoted )
                  {
                     if ( ! ( (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "{") == 0 || StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "[") == 0) && (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "}") != 0 || StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "{") != 0) && (StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), "]") != 0 || StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "[") != 0) ) )
                     {
                        AV10fmt += StringUtil.NewLine( );
                        AV10fmt += StringUtil.PadL( "", AV9depth*AV19INDENT, " ");
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8chr, " ") == 0 )
            {
               // Spaces inside strings are kept; outside, a space is kept only before { or [ and
               // not after a space, colon or comma, and every other space is dropped.
               if ( AV26isQuoted )
               {
                  AV10fmt += AV8chr;
               }
               else if ( ( ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), " ") != 0 ) && ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), ":") != 0 ) && ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i-1)), ",") != 0 ) ) && ! ( ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "{") != 0 ) && ( StringUtil.StrCmp(StringUtil.CharAt( AV15str, (int)(AV11i+1)), "[") != 0 ) ) )
               {
                  AV10fmt += AV8chr;
               }
            }
            else
            {
               AV10fmt += AV8chr;
            }
            if ( AV26isQuoted )
            {
               AV17count = (long)(AV17count+1);
               // Once a string runs past 450 characters, the text is cut to start at the current
               // character; S111 moves i to the closing quote p in that remainder, and i goes back
               // by 10. After the increment below, the walk resumes at p-9, so "..." is followed
               // by the last nine characters and the quote.
               if ( AV17count > AV23MAXVAL )
               {
                  AV15str = StringUtil.Substring( AV15str, (int)(AV11i), -1);
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  AV11i = (long)(AV11i-10);
                  AV10fmt += "...";
                  AV17count = 10;
               }
            }
            AV11i = (long)(AV11i+1);
         }
         // &quot; entities in the laid-out text are turned into \" as the final step.
         AV10fmt = StringUtil.StringReplace( AV10fmt, "&quot;", "\\\"");
         cleanup();
      }

      /// <summary>
      /// Sets i to the earliest 1-based position of ", or "} or "] in the current text; a search
      /// that finds nothing returns 0 and is ignored, and if none is found i falls back to the
      /// text's length.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV20m1 = StringUtil.StringSearch( AV15str, "\",", 1);
         AV21m2 = StringUtil.StringSearch( AV15str, "\"}", 1);
         AV22m3 = StringUtil.StringSearch( AV15str, "\"]", 1);
         AV11i = (long)(StringUtil.Len( AV15str));
         AV11i = (long)((AV20m1<=0)||(AV20m1>=AV11i) ? AV11i : AV20m1);
         AV11i = (long)((AV21m2<=0)||(AV21m2>=AV11i) ? AV11i : AV21m2);
         AV11i = (long)((AV22m3<=0)||(AV22m3>=AV11i) ? AV11i : AV22m3);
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
         AV10fmt = "";
         AV15str = "";
         // The session supplies the GXAI_TRACE value that decides whether layout runs at all.
         AV16webSession = context.GetSession();
         AV8chr = "";
      }

      private short AV19INDENT ;
      private short AV23MAXVAL ;
      private short AV9depth ;
      private long AV17count ;
      private long AV11i ;
      private long AV20m1 ;
      private long AV21m2 ;
      private long AV22m3 ;
      private bool AV26isQuoted ;
      private bool AV25skipped ;
      private bool returnInSub ;
      private string AV15str ;
      private string AV13raw ;
      private string AV10fmt ;
      private string AV8chr ;
      private GeneXus.Http.IGxSession AV16webSession ;
      private string aP1_fmt ;
   }

}
