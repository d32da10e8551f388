/*
 * Checks that a JSON array text holds only scalar values, then converts its elements into a
 * collection of display strings according to a one-letter type code. Validation works on a reduced
 * copy of the text: each quoted string becomes "0", true and false become "0", and the result may
 * then contain only digits, dots and commas. Only when the text passes is it parsed with a typed
 * collection for I, R, B, D or T, and each value is formatted as a string; any other code parses
 * it directly as strings. The valid flag is the result of executeUdp and the second output of
 * execute.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_safefromjson : GXProcedure
   {
      public gxpl_safefromjson( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_safefromjson( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ColStr ,
                           string aP1_Type ,
                           out GxSimpleCollection<string> aP2_Col ,
                           out bool aP3_ValidJSON )
      {
         this.AV10ColStr = aP0_ColStr;
         this.AV28Type = aP1_Type;
         // A new empty collection is created here, so an invalid input returns an empty collection
         // and never null.
         this.AV9Col = new GxSimpleCollection<string>() ;
         this.AV15ValidJSON = false ;
         initialize();
         executePrivate();
         aP2_Col=this.AV9Col;
         aP3_ValidJSON=this.AV15ValidJSON;
      }

      public bool executeUdp( string aP0_ColStr ,
                              string aP1_Type ,
                              out GxSimpleCollection<string> aP2_Col )
      {
         execute(aP0_ColStr, aP1_Type, out aP2_Col, out aP3_ValidJSON);
         return AV15ValidJSON ;
      }

      public void executeSubmit( string aP0_ColStr ,
                                 string aP1_Type ,
                                 out GxSimpleCollection<string> aP2_Col ,
                                 out bool aP3_ValidJSON )
      {
         gxpl_safefromjson objgxpl_safefromjson;
         objgxpl_safefromjson = new gxpl_safefromjson();
         objgxpl_safefromjson.AV10ColStr = aP0_ColStr;
         objgxpl_safefromjson.AV28Type = aP1_Type;
         objgxpl_safefromjson.AV9Col = new GxSimpleCollection<string>() ;
         objgxpl_safefromjson.AV15ValidJSON = false ;
         objgxpl_safefromjson.context.SetSubmitInitialConfig(context);
         objgxpl_safefromjson.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_safefromjson);
         aP2_Col=this.AV9Col;
         aP3_ValidJSON=this.AV15ValidJSON;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_safefromjson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Only the reduced copy is trimmed; the later parse still reads the untrimmed AV10ColStr.
         AV11ColStrAuxIn = StringUtil.Trim( AV10ColStr);
         AV12ColStrAuxOut = "";
         AV15ValidJSON = true;
         // The text must begin with "[" and end with "]"; "[" alone fails because its last
         // character is not "]".
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV11ColStrAuxIn, 1, 1), "[") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11ColStrAuxIn, StringUtil.Len( AV11ColStrAuxIn), 1), "]") == 0 ) )
         {
            // Substring is 1-based, so starting at 2 with length Len-2 drops exactly the two
            // brackets; "[]" leaves an empty string, which passes every later check and yields an
            // empty collection.
            AV11ColStrAuxIn = StringUtil.Substring( AV11ColStrAuxIn, 2, StringUtil.Len( AV11ColStrAuxIn)-2);
            AV17Len = StringUtil.Len( AV11ColStrAuxIn);
            AV13i = 1;
            while ( AV13i <= AV17Len )
            {
               AV8Char = StringUtil.Substring( AV11ColStrAuxIn, AV13i, 1);
               // A backslash makes the scan ignore the next character wherever it appears, so an
               // escaped quote neither opens nor closes a string.
               if ( AV14SkipNextChar )
               {
                  AV14SkipNextChar = false;
               }
               else if ( StringUtil.StrCmp(AV8Char, "\\") == 0 )
               {
                  AV14SkipNextChar = true;
               }
               else if ( AV16WithinValue && ( StringUtil.StrCmp(AV8Char, "\"") == 0 ) )
               {
                  AV16WithinValue = false;
                  // A whole quoted string becomes a single "0", so its contents never reach the
                  // character check; for example, "a\"b" turns into 0.
                  AV12ColStrAuxOut = AV12ColStrAuxOut + "0";
               }
               else if ( ! AV16WithinValue && ( StringUtil.StrCmp(AV8Char, "\"") == 0 ) )
               {
                  AV16WithinValue = true;
               }
               else if ( ! AV16WithinValue )
               {
                  // Characters outside strings are copied unchanged, including spaces, so "[1, 2]"
                  // reduces to "1, 2" and fails the check below.
                  AV12ColStrAuxOut = AV12ColStrAuxOut + AV8Char;
               }
               AV13i = (int)(AV13i+1);
            }
            // Worked example: ["x",true,3.5] reduces to 0,true,3.5 and then to 0,0,3.5, which
            // passes.
            AV12ColStrAuxOut = StringUtil.StringReplace( StringUtil.StringReplace( AV12ColStrAuxOut, "true", "0"), "false", "0");
            // A leading or trailing comma means an empty element, as in "[,1]", so the text is
            // rejected.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV12ColStrAuxOut, 1, 1), ",") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV12ColStrAuxOut, StringUtil.Len( AV12ColStrAuxOut), 1), ",") == 0 ) )
            {
               AV15ValidJSON = false;
            }
            else
            {
               AV17Len = StringUtil.Len( AV12ColStrAuxOut);
               AV13i = 1;
               while ( AV13i <= AV17Len )
               {
                  AV8Char = StringUtil.Substring( AV12ColStrAuxOut, AV13i, 1);
                  // Any character other than a digit, dot or comma rejects the text; this excludes
                  // minus signs, null, nested brackets and braces, and whitespace.
                  if ( ( StringUtil.StrCmp(AV8Char, "0") != 0 ) && ( StringUtil.StrCmp(AV8Char, "1") != 0 ) && ( StringUtil.StrCmp(AV8Char, "2") != 0 ) && ( StringUtil.StrCmp(AV8Char, "3") != 0 ) && ( StringUtil.StrCmp(AV8Char, "4") != 0 ) && ( StringUtil.StrCmp(AV8Char, "5") != 0 ) && ( StringUtil.StrCmp(AV8Char, "6") != 0 ) && ( StringUtil.StrCmp(AV8Char, "7") != 0 ) && ( StringUtil.StrCmp(AV8Char, "8") != 0 ) && ( StringUtil.StrCmp(AV8Char, "9") != 0 ) && ( StringUtil.StrCmp(AV8Char, ".") != 0 ) && ( StringUtil.StrCmp(AV8Char, ",") != 0 ) )
                  {
                     AV15ValidJSON = false;
                     if (true) break;
                  }
                  AV13i = (int)(AV13i+1);
               }
            }
         }
         else
         {
            AV15ValidJSON = false;
         }
         if ( AV15ValidJSON )
         {
            // Clearing here matters only when the same instance runs again, because execute
            // already supplies an empty collection.
            AV9Col.Clear();
            if ( StringUtil.StrCmp(AV28Type, "I") == 0 )
            {
               AV22ColInteger.FromJSonString(AV10ColStr, null);
               AV31GXV1 = 1;
               while ( AV31GXV1 <= AV22ColInteger.Count )
               {
                  AV26Integer = AV22ColInteger.GetNumeric(AV31GXV1);
                  // Integers are written with no decimals and then trimmed, so 42 becomes "42".
                  AV9Col.Add(StringUtil.Trim( StringUtil.Str( (decimal)(AV26Integer), 8, 0)), 0);
                  AV31GXV1 = (int)(AV31GXV1+1);
               }
            }
            else if ( StringUtil.StrCmp(AV28Type, "R") == 0 )
            {
               AV23ColReal.FromJSonString(AV10ColStr, null);
               AV32GXV2 = 1;
               while ( AV32GXV2 <= AV23ColReal.Count )
               {
                  AV27Real = AV23ColReal.GetNumeric(AV32GXV2);
                  // Reals are written with two decimals and then trimmed, so 3.5 becomes "3.50".
                  AV9Col.Add(StringUtil.Trim( StringUtil.Str( AV27Real, 18, 2)), 0);
                  AV32GXV2 = (int)(AV32GXV2+1);
               }
            }
            else if ( StringUtil.StrCmp(AV28Type, "B") == 0 )
            {
               AV19ColBoolean.FromJSonString(AV10ColStr, null);
               AV33GXV3 = 1;
               while ( AV33GXV3 <= AV19ColBoolean.Count )
               {
                  AV18Boolean = (bool)(AV19ColBoolean.Item(AV33GXV3));
                  AV9Col.Add(StringUtil.Trim( StringUtil.BoolToStr( AV18Boolean)), 0);
                  AV33GXV3 = (int)(AV33GXV3+1);
               }
            }
            else if ( StringUtil.StrCmp(AV28Type, "D") == 0 )
            {
               AV20ColDate.FromJSonString(AV10ColStr, null);
               AV34GXV4 = 1;
               while ( AV34GXV4 <= AV20ColDate.Count )
               {
                  AV24Date = AV20ColDate.GetDatetime(AV34GXV4);
                  // Dates use the language's date_fmt order with "/" as separator.
                  AV9Col.Add(StringUtil.Trim( context.localUtil.DToC( AV24Date, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/")), 0);
                  AV34GXV4 = (int)(AV34GXV4+1);
               }
            }
            else if ( StringUtil.StrCmp(AV28Type, "T") == 0 )
            {
               AV21ColDateTime.FromJSonString(AV10ColStr, null);
               AV35GXV5 = 1;
               while ( AV35GXV5 <= AV21ColDateTime.Count )
               {
                  AV25DateTime = AV21ColDateTime.GetDatetime(AV35GXV5);
                  // Date-times use the date_fmt order and a 12-hour clock only when time_fmt is
                  // "12"; otherwise the clock is 24-hour.
                  AV9Col.Add(StringUtil.Trim( context.localUtil.TToC( AV25DateTime, 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ")), 0);
                  AV35GXV5 = (int)(AV35GXV5+1);
               }
            }
            else
            {
               // With an unrecognised type code the array is parsed as a string collection with no
               // per-element formatting.
               AV9Col.FromJSonString(AV10ColStr, null);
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
         AV11ColStrAuxIn = "";
         AV12ColStrAuxOut = "";
         AV8Char = "";
         AV22ColInteger = new GxSimpleCollection<int>();
         AV23ColReal = new GxSimpleCollection<decimal>();
         AV19ColBoolean = new GxSimpleCollection<bool>();
         AV20ColDate = new GxSimpleCollection<DateTime>();
         AV24Date = (DateTime)(DateTime.MinValue);
         AV21ColDateTime = new GxSimpleCollection<DateTime>();
         AV25DateTime = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private int AV17Len ;
      private int AV13i ;
      private int AV31GXV1 ;
      private int AV26Integer ;
      private int AV32GXV2 ;
      private int AV33GXV3 ;
      private int AV34GXV4 ;
      private int AV35GXV5 ;
      private decimal AV27Real ;
      private string AV10ColStr ;
      private string AV28Type ;
      private string AV11ColStrAuxIn ;
      private string AV12ColStrAuxOut ;
      private string AV8Char ;
      private DateTime AV25DateTime ;
      private DateTime AV24Date ;
      private bool AV15ValidJSON ;
      /// <summary>
      /// Set by a backslash, and cleared by the next character, which the scan then ignores.
      /// </summary>
      private bool AV14SkipNextChar ;
      /// <summary>
      /// True while the scan is between an opening and a closing quote.
      /// </summary>
      private bool AV16WithinValue ;
      private bool AV18Boolean ;
      private GxSimpleCollection<decimal> AV23ColReal ;
      private GxSimpleCollection<int> AV22ColInteger ;
      private GxSimpleCollection<string> AV9Col ;
      private GxSimpleCollection<string> aP2_Col ;
      private bool aP3_ValidJSON ;
      private GxSimpleCollection<DateTime> AV20ColDate ;
      private GxSimpleCollection<DateTime> AV21ColDateTime ;
      private GxSimpleCollection<bool> AV19ColBoolean ;
   }

}
