/*
 * Informix server and WinForms connection-dialog choices, each given twice: as an enum whose
 * members carry their stored string through EnumerationValue, and as string constants holding
 * those same strings.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class DS_INFORMIX
		{
			public enum Server_Enum
			{
				[Jalnora.Common.EnumerationValue("ol")]
				OnLine,
				[Jalnora.Common.EnumerationValue("se")]
				StandardEngine,
			}

			/// <summary>
			/// The two constants repeat the enum's attribute strings, so both forms must change
			/// together.
			/// </summary>
			public static class Server_Values
			{
				public const string OnLine = "ol";
				public const string StandardEngine = "se";
			}

			public enum ShowConnectionDialogInWinForms_Enum
			{
				[Jalnora.Common.EnumerationValue("1")]
				Automatic,
				[Jalnora.Common.EnumerationValue("2")]
				Never,
				[Jalnora.Common.EnumerationValue("3")]
				Always,
			}

			public static class ShowConnectionDialogInWinForms_Values
			{
				public const string Automatic = "1";
				public const string Never = "2";
				public const string Always = "3";
			}
		}
	}
}
