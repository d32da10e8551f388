namespace Jalnora.Elderen.Common
{
	using Jalnora.Common;
	using Jalnora.Common.Properties;
	using System.Drawing.Design;
	using System.Windows.Forms;
	
	public static partial class Properties
	{
		public static partial class TRN
		{
			public enum AutomaticEnter_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class AutomaticEnter_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum BeepOnErrors_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class BeepOnErrors_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum BeepOnMessages_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class BeepOnMessages_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum BorderStyle_Enum
			{
				[EnumerationValue("0")]  None,
				[EnumerationValue("1")]  FixedSingle,
				[EnumerationValue("2")]  Sizable,
				[EnumerationValue("3")]  FixedDialog,
			}
	
			public static class BorderStyle_Values
			{
				public const string None = "0";
				public const string FixedSingle = "1";
				public const string Sizable = "2";
				public const string FixedDialog = "3";
			}
			
			public enum CachePriority_Enum
			{
				[EnumerationValue(1)]  Low = 1,
				[EnumerationValue(2)]  Normal = 2,
				[EnumerationValue(3)]  High = 3,
				[EnumerationValue(4)]  NotRemovable = 4,
			}
	
			public static class CachePriority_Values
			{
				public const  int Low = 1;
				public const  int Normal = 2;
				public const  int High = 3;
				public const  int NotRemovable = 4;
			}
			
			public enum CallProtocol_Enum
			{
				[EnumerationValue("CLINE")]  CommandLine,
				[EnumerationValue("EJB")]  EnterpriseJavaBean,
				[EnumerationValue("HTTP")]  Http,
				[EnumerationValue("INTERNAL")]  Internal,
				[EnumerationValue("SOAP")]  Soap,
			}
	
			public static class CallProtocol_Values
			{
				public const string CommandLine = "CLINE";
				public const string EnterpriseJavaBean = "EJB";
				public const string Http = "HTTP";
				public const string Internal = "INTERNAL";
				public const string Soap = "SOAP";
			}
			
			public enum CancelKey_Enum
			{
				[EnumerationValue("0")]  Disabled,
				[EnumerationValue("1")]  F1,
				[EnumerationValue("10")]  F10,
				[EnumerationValue("11")]  F11,
				[EnumerationValue("12")]  F12,
				[EnumerationValue("13")]  F13ShiftF1,
				[EnumerationValue("14")]  F14ShiftF2,
				[EnumerationValue("15")]  F15ShiftF3,
				[EnumerationValue("16")]  F16ShiftF4,
				[EnumerationValue("17")]  F17ShiftF5,
				[EnumerationValue("18")]  F18ShiftF6,
				[EnumerationValue("19")]  F19ShiftF7,
				[EnumerationValue("2")]  F2,
				[EnumerationValue("20")]  F20ShiftF8,
				[EnumerationValue("21")]  F21ShiftF9,
				[EnumerationValue("22")]  F22ShiftF10,
				[EnumerationValue("23")]  F23ShiftF11,
				[EnumerationValue("24")]  F24ShiftF12,
				[EnumerationValue("3")]  F3,
				[EnumerationValue("4")]  F4,
				[EnumerationValue("5")]  F5,
				[EnumerationValue("6")]  F6,
				[EnumerationValue("7")]  F7,
				[EnumerationValue("8")]  F8,
				[EnumerationValue("9")]  F9,
				[EnumerationValue("N")]  None,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class CancelKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum CheckKey_Enum
			{
				[EnumerationValue("0")]  Disabled,
				[EnumerationValue("1")]  F1,
				[EnumerationValue("10")]  F10,
				[EnumerationValue("11")]  F11,
				[EnumerationValue("12")]  F12,
				[EnumerationValue("13")]  F13ShiftF1,
				[EnumerationValue("14")]  F14ShiftF2,
				[EnumerationValue("15")]  F15ShiftF3,
				[EnumerationValue("16")]  F16ShiftF4,
				[EnumerationValue("17")]  F17ShiftF5,
				[EnumerationValue("18")]  F18ShiftF6,
				[EnumerationValue("19")]  F19ShiftF7,
				[EnumerationValue("2")]  F2,
				[EnumerationValue("20")]  F20ShiftF8,
				[EnumerationValue("21")]  F21ShiftF9,
				[EnumerationValue("22")]  F22ShiftF10,
				[EnumerationValue("23")]  F23ShiftF11,
				[EnumerationValue("24")]  F24ShiftF12,
				[EnumerationValue("3")]  F3,
				[EnumerationValue("4")]  F4,
				[EnumerationValue("5")]  F5,
				[EnumerationValue("6")]  F6,
				[EnumerationValue("7")]  F7,
				[EnumerationValue("8")]  F8,
				[EnumerationValue("9")]  F9,
				[EnumerationValue("N")]  None,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class CheckKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum ClientSideValidation_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class ClientSideValidation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum Color_Enum
			{
				[EnumerationValue("BLU")]  Blue,
				[EnumerationValue("GRN")]  Green,
				[EnumerationValue("none")]  DefaultToColorRule,
				[EnumerationValue("PNK")]  Magenta,
				[EnumerationValue("RED")]  Red,
				[EnumerationValue("TRQ")]  Cyan,
				[EnumerationValue("WHT")]  White,
				[EnumerationValue("YLW")]  Yellow,
			}
	
			public static class Color_Values
			{
				public const string Blue = "BLU";
				public const string Green = "GRN";
				public const string DefaultToColorRule = "none";
				public const string Magenta = "PNK";
				public const string Red = "RED";
				public const string Cyan = "TRQ";
				public const string White = "WHT";
				public const string Yellow = "YLW";
			}
			
			public enum CommitOnExit_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class CommitOnExit_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			public enum Commitment_Enum
			{
				[EnumerationValue("NO")]  Disabled,
				[EnumerationValue("YES")]  Enabled,
			}
	
			public static class Commitment_Values
			{
				public const string Disabled = "NO";
				public const string Enabled = "YES";
			}
			
			public enum CompatibilityConfirmation_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum ConcurrencyMode_Enum
			{
				[EnumerationValue(1)]  CheckUpdatedTablesOnly = 1,
				[EnumerationValue(2)]  CheckAllAccessedTables = 2,
			}
	
			public static class ConcurrencyMode_Values
			{
				public const  int CheckUpdatedTablesOnly = 1;
				public const  int CheckAllAccessedTables = 2;
			}
			
			public enum ConfirmTransactions_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class ConfirmTransactions_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			public enum Confirmation_Enum
			{
				[EnumerationValue("All")]  AlwaysPrompt,
				[EnumerationValue("NoFirst")]  DoNotPromptOnFirstLevel,
				[EnumerationValue("None")]  NeverPrompt,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum ConnectivitySupport_Enum
			{
				[EnumerationValue("idInherit")]  Inherit,
				[EnumerationValue("idOffline")]  Offline,
				[EnumerationValue("idOnline")]  Online,
			}
	
			public static class ConnectivitySupport_Values
			{
				public const string Inherit = "idInherit";
				public const string Offline = "idOffline";
				public const string Online = "idOnline";
			}
			
			public enum ControlBox_Enum
			{
				[EnumerationValue("NO")]  No,
				[EnumerationValue("YES")]  Yes,
			}
	
			public static class ControlBox_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			public enum DataChangeFrequency_Enum
			{
				[EnumerationValue(1)]  PrettyOften = 1,
				[EnumerationValue(2)]  TimeToTime = 2,
				[EnumerationValue(4)]  AlmostNever = 4,
				[EnumerationValue(5)]  HardlyEver = 5,
			}
	
			public static class DataChangeFrequency_Values
			{
				public const  int PrettyOften = 1;
				public const  int TimeToTime = 2;
				public const  int AlmostNever = 4;
				public const  int HardlyEver = 5;
			}
			
			public enum DeleteKey_Enum
			{
				[EnumerationValue("0")]  Disabled,
				[EnumerationValue("1")]  F1,
				[EnumerationValue("10")]  F10,
				[EnumerationValue("11")]  F11,
				[EnumerationValue("12")]  F12,
				[EnumerationValue("13")]  F13ShiftF1,
				[EnumerationValue("14")]  F14ShiftF2,
				[EnumerationValue("15")]  F15ShiftF3,
				[EnumerationValue("16")]  F16ShiftF4,
				[EnumerationValue("17")]  F17ShiftF5,
				[EnumerationValue("18")]  F18ShiftF6,
				[EnumerationValue("19")]  F19ShiftF7,
				[EnumerationValue("2")]  F2,
				[EnumerationValue("20")]  F20ShiftF8,
				[EnumerationValue("21")]  F21ShiftF9,
				[EnumerationValue("22")]  F22ShiftF10,
				[EnumerationValue("23")]  F23ShiftF11,
				[EnumerationValue("24")]  F24ShiftF12,
				[EnumerationValue("3")]  F3,
				[EnumerationValue("4")]  F4,
				[EnumerationValue("5")]  F5,
				[EnumerationValue("6")]  F6,
				[EnumerationValue("7")]  F7,
				[EnumerationValue("8")]  F8,
				[EnumerationValue("9")]  F9,
				[EnumerationValue("N")]  None,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class DeleteKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum DestinationType_Enum
			{
				[EnumerationValue("idDEST_Type_QUEUE")]  Queue,
				[EnumerationValue("idDEST_Type_TOPIC")]  Topic,
			}
	
			public static class DestinationType_Values
			{
				public const string Queue = "idDEST_Type_QUEUE";
				public const string Topic = "idDEST_Type_TOPIC";
			}
			
			public enum DisplayAttribute_Enum
			{
				[EnumerationValue("*")]  Blinking,
				[EnumerationValue("+")]  High,
				[EnumerationValue("none")]  DefaultToColorRule,
				[EnumerationValue("RI")]  ReverseImage,
				[EnumerationValue("X")]  NoDisplay,
			}
	
			public static class DisplayAttribute_Values
			{
				public const string Blinking = "*";
				public const string High = "+";
				public const string DefaultToColorRule = "none";
				public const string ReverseImage = "RI";
				public const string NoDisplay = "X";
			}
			
			public enum DisplayKey_Enum
			{
				[EnumerationValue("0")]  Disabled,
				[EnumerationValue("1")]  F1,
				[EnumerationValue("10")]  F10,
				[EnumerationValue("11")]  F11,
				[EnumerationValue("12")]  F12,
				[EnumerationValue("13")]  F13ShiftF1,
				[EnumerationValue("14")]  F14ShiftF2,
				[EnumerationValue("15")]  F15ShiftF3,
				[EnumerationValue("16")]  F16ShiftF4,
				[EnumerationValue("17")]  F17ShiftF5,
				[EnumerationValue("18")]  F18ShiftF6,
				[EnumerationValue("19")]  F19ShiftF7,
				[EnumerationValue("2")]  F2,
				[EnumerationValue("20")]  F20ShiftF8,
				[EnumerationValue("21")]  F21ShiftF9,
				[EnumerationValue("22")]  F22ShiftF10,
				[EnumerationValue("23")]  F23ShiftF11,
				[EnumerationValue("24")]  F24ShiftF12,
				[EnumerationValue("3")]  F3,
				[EnumerationValue("4")]  F4,
				[EnumerationValue("5")]  F5,
				[EnumerationValue("6")]  F6,
				[EnumerationValue("7")]  F7,
				[EnumerationValue("8")]  F8,
				[EnumerationValue("9")]  F9,
				[EnumerationValue("N")]  None,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class DisplayKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum DwTransactionType_Enum
			{
				[EnumerationValue("DIMENSION")]  Dimension,
				[EnumerationValue("MEASURE")]  Measure,
				[EnumerationValue("NA")]  DoesNotApply,
			}
	
			public static class DwTransactionType_Values
			{
				public const string Dimension = "DIMENSION";
				public const string Measure = "MEASURE";
				public const string DoesNotApply = "NA";
			}
			
			public enum EnableDatepicker_Enum
			{
				[EnumerationValue("No")]  No,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]  Yes,
			}
	
			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			
			public enum EncryptUrlParameters_Enum
			{
				[EnumerationValue("NO")]  No,
				[EnumerationValue("SESSION")]  SessionKey,
				[EnumerationValue("SITE")]  SiteKey,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class EncryptUrlParameters_Values
			{
				public const string No = "NO";
				public const string SessionKey = "SESSION";
				public const string SiteKey = "SITE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			public enum EnterKey_Enum
			{
				[EnumerationValue("0")]  Disabled,
				[EnumerationValue("1")]  F1,
				[EnumerationValue("10")]  F10,
				[EnumerationValue("11")]  F11,
				[EnumerationValue("12")]  F12,
				[EnumerationValue("13")]  F13ShiftF1,
				[EnumerationValue("14")]  F14ShiftF2,
				[EnumerationValue("15")]  F15ShiftF3,
				[EnumerationValue("16")]  F16ShiftF4,
				[EnumerationValue("17")]  F17ShiftF5,
				[EnumerationValue("18")]  F18ShiftF6,
				[EnumerationValue("19")]  F19ShiftF7,
				[EnumerationValue("2")]  F2,
				[EnumerationValue("20")]  F20ShiftF8,
				[EnumerationValue("21")]  F21ShiftF9,
				[EnumerationValue("22")]  F22ShiftF10,
				[EnumerationValue("23")]  F23ShiftF11,
				[EnumerationValue("24")]  F24ShiftF12,
				[EnumerationValue("3")]  F3,
				[EnumerationValue("4")]  F4,
				[EnumerationValue("5")]  F5,
				[EnumerationValue("6")]  F6,
				[EnumerationValue("7")]  F7,
				[EnumerationValue("8")]  F8,
				[EnumerationValue("9")]  F9,
				[EnumerationValue("N")]  None,
				[EnumerationValue("UMPV")]  UseEnvironmentPropertyValue,
			}
	
			public static class EnterKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}
