/*
 * Builds, once per type, the two static lookup tables the parser's other members read:
 * ValidFunctions, mapping a lowercase function keyword to a FunctionDefinition with its display
 * Name, ReturnType, ReturnDefaultPicture flag and ordered parameter types; and ValidMethods,
 * mapping a lowercase method keyword to a MethodDefinition. Most method entries carry no signature
 * of their own; they point through GxEquivalentFunction at a key of the function table, so those
 * strings must stay in step with the function keys. The three geo-point methods at the end instead
 * declare their own target, return type and parameters. Both tables are filled in local
 * dictionaries and published only once complete.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime.Tree;
using Jalnora.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXplorer.Common.Parser
{
  public partial class QueryLanguageParser
  {
    /// <summary>
    /// As a static constructor this runs once, before the first instance is created or any static
    /// member is used. Every Add below throws ArgumentException on a repeated key, and an exception
    /// here surfaces as TypeInitializationException, leaving the whole type unusable afterwards, so
    /// adding a duplicate entry breaks the parser rather than overriding the earlier one.
    /// </summary>
    static QueryLanguageParser()
    {
      // Keys are all lowercase, and the default comparer of Dictionary<string, T> is ordinal and
      // case-sensitive, so a lookup succeeds only with a lowercase key; the mixed-case Name holds
      // the display spelling.
      Dictionary<string, FunctionDefinition> functions = new Dictionary<string, FunctionDefinition>();

      // Sum, Max and Min take one Real argument but leave ReturnType as Undefined, whereas Average
      // below fixes Real; none of these four has an alias in the method table.
      functions.Add("sum", new FunctionDefinition
      {
        Name = "Sum",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Real },
        }
      });

      // Unlike Sum, this entry fixes the result as Real and sets ReturnDefaultPicture.
      functions.Add("average", new FunctionDefinition
      {
        Name = "Average",
        ReturnDefaultPicture = true,
        ReturnType = GeneXusType.Real,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType =  GeneXusType.Real}
        }
      });

      // The single parameter is Undefined, so this entry fixes no argument type, while the result
      // is always declared Integer.
      functions.Add("count", new FunctionDefinition
      {
        Name = "Count",
        ReturnDefaultPicture = true,
        ReturnType = GeneXusType.Integer,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Undefined }
        }
      });

      // Same shape as Sum: one Real parameter, result type left Undefined.
      functions.Add("max", new FunctionDefinition
      {
        Name = "Max",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Real}
        }
      });

      // Identical signature to Max apart from the name.
      functions.Add("min", new FunctionDefinition
      {
        Name = "Min",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Real}
        }
      });

      // Three required parameters: a Boolean condition followed by two Undefined ones.
      // MainArgumentIndex is set to 2 here, and to 1 for Nullvalue below; the other entries do not
      // set it.
      functions.Add("iif", new FunctionDefinition
      {
        Name = "IIf",
        ReturnType = GeneXusType.Undefined,
        MainArgumentIndex = 2,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Boolean},
          new ParameterDefinition() { GXType = GeneXusType.Undefined},
          new ParameterDefinition() { GXType = GeneXusType.Undefined}
        }
      });

      // One Undefined parameter and an Undefined result, with MainArgumentIndex set to 1.
      functions.Add("nullvalue", new FunctionDefinition
      {
        Name = "Nullvalue",
        ReturnType = GeneXusType.Undefined,
        MainArgumentIndex = 1,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Undefined },
        }
      });

      // Takes a DateTime and an Integer and leaves the result type Undefined; the AddMonths method
      // entry points here by the key "addmth".
      functions.Add("addmth", new FunctionDefinition
      {
        Name = "AddMth",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.DateTime },
          new ParameterDefinition() { GXType = GeneXusType.Integer }
        }
      });

      // Same signature as AddMth; the AddYears method maps to this key.
      functions.Add("addyr", new FunctionDefinition
      {
        Name = "AddYr",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.DateTime },
          new ParameterDefinition() { GXType = GeneXusType.Integer }
        }
      });

      // Single DateTime argument; reached from the EndOfMonth method.
      functions.Add("eom", new FunctionDefinition
      {
        Name = "EoM",
        ReturnType = GeneXusType.Undefined,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.DateTime },
        }
      });

      // Parameters is an empty list rather than null, so code reading it sees a count of zero and
      // a call takes no arguments. ServerNow below has the same shape but returns DateTime instead
      // of Date.
      functions.Add("serverdate", new FunctionDefinition
      {
        Name = "ServerDate",
        ReturnType = GeneXusType.Date,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
      });

      // Zero-argument counterpart of ServerDate with a DateTime result.
      functions.Add("servernow", new FunctionDefinition
      {
        Name = "ServerNow",
        ReturnType = GeneXusType.DateTime,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
      });

      // The first parameter sets StrictCompare, which among the function entries is set only on
      // DateTime parameters of TAdd, Hour, Minute, Second and TDiff; Year, Month, Day, DoW, AddMth
      // and AddYr leave it unset. The second argument is Real, and the AddSeconds method maps
      // here.
      functions.Add("tadd", new FunctionDefinition()
      {
        Name = "TAdd",
        ReturnType = GeneXusType.DateTime,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime, StrictCompare = true},
          new ParameterDefinition {GXType = GeneXusType.Real}
        }
      });

      // Six Integer parameters, the last three marked Optional, so a call carries between three
      // and six arguments: for example three gives year, month and day positions only, and six
      // fills all of them.
      functions.Add("ymdhmstot", new FunctionDefinition()
      {
        Name = "YMDHMStoT",
        ReturnType = GeneXusType.DateTime,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition {GXType = GeneXusType.Integer},
          new ParameterDefinition {GXType = GeneXusType.Integer},
          new ParameterDefinition {GXType = GeneXusType.Integer},
          new ParameterDefinition {GXType = GeneXusType.Integer, Optional = true},
          new ParameterDefinition {GXType = GeneXusType.Integer, Optional = true},
          new ParameterDefinition {GXType = GeneXusType.Integer, Optional = true}
        }
      });

      // Exactly three Integer parameters with none optional, returning Date.
      functions.Add("ymdtod", new FunctionDefinition()
      {
        Name = "YMDtoD",
        ReturnType = GeneXusType.Date,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition {GXType = GeneXusType.Integer},
          new ParameterDefinition {GXType = GeneXusType.Integer},
          new ParameterDefinition {GXType = GeneXusType.Integer}
        }
      });

      // One Undefined argument and a Boolean result. The IsNull method maps to this key, while
      // IsEmpty maps to "null" below instead.
      functions.Add("isnull", new FunctionDefinition()
      {
        Name = "IsNull",
        ReturnType = GeneXusType.Boolean,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Undefined }
        }
      });

      
      // Same signature as IsNull; it is the target of the IsEmpty method entry.
      functions.Add("null", new FunctionDefinition()
      {
        Name = "Null",
        ReturnType = GeneXusType.Boolean,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Undefined }
        }
      });

      // Two required Character arguments and a third optional one, so two or three arguments are
      // accepted.
      functions.Add("concat", new FunctionDefinition()
      {
        Name = "Concat",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Character, Optional = true}
        }
      });

      // Lower, Upper, LTrim, RTrim and Trim each take exactly one Character argument and return
      // Character; they are targets of ToLower, ToUpper, TrimStart, TrimEnd and Trim.
      functions.Add("lower", new FunctionDefinition()
      {
        Name = "Lower",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // Reached from the ToUpper method.
      functions.Add("upper", new FunctionDefinition()
      {
        Name = "Upper",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // Reached from the TrimStart method.
      functions.Add("ltrim", new FunctionDefinition()
      {
        Name = "LTrim",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>() 
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // Reached from the TrimEnd method.
      functions.Add("rtrim", new FunctionDefinition()
      {
        Name = "RTrim",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // The key "trim" also appears in the method table; the two dictionaries are separate, so
      // sharing a key is allowed.
      functions.Add("trim", new FunctionDefinition()
      {
        Name = "Trim",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // Character and Integer are required and a trailing Character is optional, giving two or
      // three arguments; PadR below has the same signature.
      functions.Add("padl", new FunctionDefinition()
      {
        Name = "PadL",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Integer},
          new ParameterDefinition() { GXType = GeneXusType.Character, Optional = true}
        }
      });

      // Target of the PadRight method.
      functions.Add("padr", new FunctionDefinition()
      {
        Name = "PadR",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Integer},
          new ParameterDefinition() { GXType = GeneXusType.Character, Optional = true}
        }
      });

      // All three Character parameters are required.
      functions.Add("strreplace", new FunctionDefinition()
      {
        Name = "StrReplace",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // Unlike PadL, none of the three parameters is optional, so a call needs exactly a Character
      // followed by two Integers.
      functions.Add("substr", new FunctionDefinition()
      {
        Name = "SubStr",
        ReturnType = GeneXusType.Character,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character},
          new ParameterDefinition() { GXType = GeneXusType.Integer},
          new ParameterDefinition() { GXType = GeneXusType.Integer}
        }
      });

      // A Real followed by two optional Integers, so one to three arguments; the ToString method
      // maps here.
      functions.Add("str", new FunctionDefinition()
      {
        Name = "Str",
        ReturnType = GeneXusType.Character,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Real},
          new ParameterDefinition() { GXType = GeneXusType.Integer, Optional = true},
          new ParameterDefinition() { GXType = GeneXusType.Integer, Optional = true}
        }
      });

      // One required DateTime and a second optional DateTime.
      functions.Add("age", new FunctionDefinition()
      {
        Name = "Age",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.DateTime},
          new ParameterDefinition() { GXType = GeneXusType.DateTime, Optional = true}
        }
      });

      // Single Character argument, Integer result with the default picture flag.
      functions.Add("asc", new FunctionDefinition()
      {
        Name = "Asc",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character}
        }
      });

      // DoW takes a DateTime without StrictCompare, unlike Hour, Minute and Second below.
      functions.Add("dow", new FunctionDefinition()
      {
        Name = "DoW",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition {GXType = GeneXusType.DateTime}
         }
        }
      );

      // Hour, Minute and Second each set StrictCompare on their single DateTime parameter.
      functions.Add("hour", new FunctionDefinition()
      {
        Name = "Hour",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime, StrictCompare = true}
        }
      }
      );

      // Same signature as Hour.
      functions.Add("minute", new FunctionDefinition()
      {
        Name = "Minute",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime, StrictCompare = true}
        }
      }
     );

      // Same signature as Hour.
      functions.Add("second", new FunctionDefinition()
      {
        Name = "Second",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
         Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime, StrictCompare = true}
        }
      }
      );

      // Year, Month and Day share one shape: one DateTime parameter without StrictCompare and an
      // Integer result.
      functions.Add("year", new FunctionDefinition()
      {
        Name = "Year",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition {GXType = GeneXusType.DateTime}
        }
      }
        );

      // Target of the Month method.
      functions.Add("month", new FunctionDefinition()
      {
        Name = "Month",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime}
        }
      });

      // Target of the Day method.
      functions.Add("day", new FunctionDefinition()
      {
        Name = "Day",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
         Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.DateTime}
        }
      }
        );

      // Takes a Real and returns Integer; the Integer method maps here by the key "int".
      functions.Add("int", new FunctionDefinition()
      {
        Name = "Int",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Real}
        }
      });

      // Single Character argument returning Integer; reached from the Length method.
      functions.Add("len", new FunctionDefinition()
      {
        Name = "Len",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Character}
        }
      }
      
      );

      // Two Character arguments and an optional Integer, so two or three arguments; StrSearchRev
      // below is identical apart from the name.
      functions.Add("strsearch", new FunctionDefinition()
      {
        Name = "StrSearch",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Character},
          new ParameterDefinition { GXType = GeneXusType.Character},
          new ParameterDefinition { GXType = GeneXusType.Integer, Optional = true}
        }
      });

      // Target of the LastIndexOf method.
      functions.Add("strsearchrev", new FunctionDefinition()
      {
        Name = "StrSearchRev",
        ReturnType = GeneXusType.Integer,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
         {
          new ParameterDefinition { GXType = GeneXusType.Character},
          new ParameterDefinition { GXType = GeneXusType.Character},
          new ParameterDefinition { GXType = GeneXusType.Integer, Optional = true}
        }
      });


      // Round, RoundToEven and Trunc each need a Real and an Integer and return Real without
      // setting ReturnDefaultPicture.
      functions.Add("round", new FunctionDefinition()
      {
        Name = "Round",
        ReturnType = GeneXusType.Real,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Real},
          new ParameterDefinition { GXType = GeneXusType.Integer}
        }
      });

      // Target of the RoundToEven method.
      functions.Add("roundtoeven", new FunctionDefinition()
      {
        Name = "RoundToEven",
        ReturnType = GeneXusType.Real,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Real},
          new ParameterDefinition { GXType = GeneXusType.Integer}
        }
      });


      // Both DateTime parameters set StrictCompare; the result is Real with the default picture
      // flag, and the Difference method maps here.
      functions.Add("tdiff", new FunctionDefinition()
      {
        Name = "TDiff",
        ReturnType = GeneXusType.Real,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition {GXType = GeneXusType.DateTime, StrictCompare = true},
          new ParameterDefinition {GXType = GeneXusType.DateTime, StrictCompare = true}
        }
      });

      // Same signature as Round; reached from the Truncate method.
      functions.Add("trunc", new FunctionDefinition()
      {
        Name = "Trunc",
        ReturnType = GeneXusType.Real,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition { GXType = GeneXusType.Real},
          new ParameterDefinition { GXType = GeneXusType.Integer}
        }
   });


      // Converts one Character argument to a Real result; the ToNumeric method maps here by the
      // key "val".
      functions.Add("val", new FunctionDefinition()
      {
        Name = "Val",
        ReturnType = GeneXusType.Real,
        ReturnDefaultPicture = true,
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character }
        }
      });

      // Assigned only after every Add has succeeded, so ValidFunctions is never seen partly
      // filled.
      ValidFunctions = functions;

      // Method entries are keyed lowercase like the functions and hold the display spelling in
      // Name.
      Dictionary<string, MethodDefinition> methods = new Dictionary<string, MethodDefinition>();

      // An alias entry sets only Name and the equivalent-function key; its argument and return
      // types come from the function table entry named by GxEquivalentFunction, which must match a
      // key there exactly, including case.
      methods.Add("addmonths", new MethodDefinition()
      {
        Name = "AddMonths",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "addmth"
      });

      // Points at "addyr".
      methods.Add("addyears", new MethodDefinition()
      {
        Name = "AddYears",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "addyr"
      });

      // Points at "eom".
      methods.Add("endofmonth", new MethodDefinition()
      {
        Name = "EndOfMonth",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "eom"
      });

      // Maps to "tadd", whose second parameter is Real rather than Integer.
      methods.Add("addseconds", new MethodDefinition()
      {
        Name = "AddSeconds",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "tadd"
      });

      // Method and function share the key "isnull".
      methods.Add("isnull", new MethodDefinition()
      {
        Name = "IsNull",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "isnull"
      });

      // Maps to "null", not to "isnull".
      methods.Add("isempty", new MethodDefinition()
      {
        Name = "IsEmpty",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "null"
      });
      

      // Maps to "lower".
      methods.Add("tolower", new MethodDefinition()
      {
        Name = "ToLower",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "lower"
      });

      // Maps to "upper".
      methods.Add("toupper", new MethodDefinition()
      {
        Name = "ToUpper",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "upper"
      });

      // Maps to "ltrim".
      methods.Add("trimstart", new MethodDefinition()
      {
        Name = "TrimStart",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "ltrim"
      });

      // Maps to "rtrim".
      methods.Add("trimend", new MethodDefinition()
      {
        Name = "TrimEnd",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "rtrim"
      });

      // Maps to "trim".
      methods.Add("trim", new MethodDefinition()
      {
        Name = "Trim",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "trim"
      });

      // Maps to "padl".
      methods.Add("padleft", new MethodDefinition()
      {
        Name = "PadLeft",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "padl"
      });

      // Maps to "padr".
      methods.Add("padright", new MethodDefinition()
      {
        Name = "PadRight",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "padr"
      });

      // Maps to "strreplace".
      methods.Add("replace", new MethodDefinition()
      {
        Name = "Replace",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "strreplace"
      });

      // Maps to "substr", which needs all three arguments.
      methods.Add("substring", new MethodDefinition()
      {
        Name = "Substring",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "substr"
      });

      // Maps to "str".
      methods.Add("tostring", new MethodDefinition()
      {
        Name = "ToString",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "str"
      });

      // Same key in both tables.
      methods.Add("age", new MethodDefinition()
      {
        Name = "Age",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "age"
      });

      // Maps to "dow".
      methods.Add("dayofweek", new MethodDefinition()
      {
        Name = "DayOfWeek",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "dow"
      });

      // Same key in both tables, as for Minute, Second, Year, Month and Day below.
      methods.Add("hour", new MethodDefinition()
      {
        Name = "Hour",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "hour"
      });

      // Same key as the function.
      methods.Add("minute", new MethodDefinition()
      {
        Name = "Minute",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "minute"
      });

      // Same key as the function.
      methods.Add("second", new MethodDefinition()
      {
        Name = "Second",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "second"
      });

      // Same key as the function.
      methods.Add("year", new MethodDefinition()
      {
        Name = "Year",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "year"
      });

      // Same key as the function.
      methods.Add("month", new MethodDefinition()
      {
        Name = "Month",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "month"
      });

      // Same key as the function.
      methods.Add("day", new MethodDefinition()
      {
        Name = "Day",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "day"
      });

      // Maps to "int", not to a key spelled "integer".
      methods.Add("integer", new MethodDefinition()
      {
        Name = "Integer",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "int"
      });

      // Maps to "len".
      methods.Add("length", new MethodDefinition()
      {
        Name = "Length",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "len"
      });

         // Maps to "strsearch".
         methods.Add("indexof", new MethodDefinition()
      {
        Name = "IndexOf",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "strsearch"
      });

      // Maps to "strsearchrev".
      methods.Add("lastindexof", new MethodDefinition()
      {
        Name = "LastIndexOf",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "strsearchrev"
      });

      // Maps to "tdiff".
      methods.Add("difference", new MethodDefinition()
      {
        Name = "Difference",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "tdiff"
      });

      // Same key as the function.
      methods.Add("round", new MethodDefinition()
      {
        Name = "Round",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "round"
      });

      // Same key as the function.
      methods.Add("roundtoeven", new MethodDefinition()
      {
        Name = "RoundToEven",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "roundtoeven"
      });

      // Maps to "trunc".
      methods.Add("truncate", new MethodDefinition()
      {
        Name = "Truncate",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "trunc"
      });

      // Maps to "val".
      methods.Add("tonumeric", new MethodDefinition()
      {
        Name = "ToNumeric",
        HasGxEquivalentFunction = true,
        GxEquivalentFunction = "val"
      });

      // Unlike the entries above, this one has no equivalent function and carries its own
      // signature: the receiver must be a GeoPoint under StrictCompare, it takes one GeoPoint
      // argument and returns Real.
      methods.Add("distance", new MethodDefinition()
      {
        Name = "Distance",
        ReturnType = GeneXusType.Real,
        ReturnDefaultPicture = true,
        Target = new MethodTarget { GXType = GeneXusType.GeoPoint, StrictCompare = true},
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.GeoPoint }
        }
      });

      // No Parameters are set; the GeoPoint receiver is marked for output as a Prolog function
      // named "geopointtostr", a name that is not a key of the function table.
      methods.Add("towkt", new MethodDefinition()
      {
        Name = "ToWKT",
        ReturnType = GeneXusType.Character,
        ReturnDefaultPicture = true,
		MethodAsPrologFunction = true,
		PrologFunction = "geopointtostr",
        Target = new MethodTarget { GXType = GeneXusType.GeoPoint, StrictCompare = true}
      });

      // IsStatic is set, yet Target still names GeoPoint with StrictCompare; it takes one
      // Character argument and returns a GeoPoint.
      methods.Add("fromwkt", new MethodDefinition()
      {
        Name = "FromWKT",
        ReturnType = GeneXusType.GeoPoint,
        ReturnDefaultPicture = true,
        IsStatic = true,
        Target = new MethodTarget { GXType = GeneXusType.GeoPoint, StrictCompare = true},
        Parameters = new List<ParameterDefinition>()
        {
          new ParameterDefinition() { GXType = GeneXusType.Character }
        }
      });

      // Published last, once every method entry has been added.
      ValidMethods = methods;
    }

  }
}
