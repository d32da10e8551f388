/*
 * Gives the single StorageProvider choice, Local, stored as "LOCAL", as an enum and as a constant.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum StorageProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("LOCAL")]
				Local
			}
			public static class StorageProvider_Values
			{
				public const string Local = "LOCAL";
			}
		}
	}
}
