/*
 * Lists six transaction attribute choices as an enum whose members carry prefixed codes in
 * EnumerationValue. Unlike the other settings here, it has no companion class of string constants.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class TRN
		{

			public enum TransactionAttribute_Enum
			{

				[EnumerationValue("idTRN_Attribute_MANDATORY")]
				Mandatory = 0,

				[EnumerationValue("idTRN_Attribute_NEVER")]
				Never = 1,

				[EnumerationValue("idTRN_Attribute_NOTSUPPORTED")]
				NotSupported = 2,

				[EnumerationValue("idTRN_Attribute_REQUIRED")]
				Required = 3,

				[EnumerationValue("idTRN_Attribute_REQUIRESNEW")]
				RequiresNew = 4,

				[EnumerationValue("idTRN_Attribute_SUPPORTS")]
				Supports = 5
			}
		}
	}
}
