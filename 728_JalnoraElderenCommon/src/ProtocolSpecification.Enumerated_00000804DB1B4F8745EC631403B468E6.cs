/*
 * Holds the ProtocolSpecification choices as a code-tagged enum plus a class of equal string
 * constants.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			/// <summary>
			/// Members follow code order, not name order. DoNotSpecify carries "None", and
			/// UnsecureHttp carries "Unsecure", which sorts after "UMPV" and so gets 3.
			/// </summary>
			public enum ProtocolSpecification_Enum
			{

				[EnumerationValue("None")]
				DoNotSpecify = 0,

				[EnumerationValue("Secure")]
				SecureHttps = 1,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2,

				[EnumerationValue("Unsecure")]
				UnsecureHttp = 3
			}

			public static class ProtocolSpecification_Values
			{

				public const string DoNotSpecify = "None";

				public const string SecureHttps = "Secure";

				public const string UseEnvironmentPropertyValue = "UMPV";

				public const string UnsecureHttp = "Unsecure";
			}
		}
	}
}
