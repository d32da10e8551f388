namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's ATT resolvers compare properties with it). Joined to eDBType, the data types the other resolvers compare with.
	/// <summary>
	/// Base data types as the attribute resolvers name them.
	/// </summary>
	internal static class BaseType
	{
		public const Jalnora.Elderen.Common.eDBType Char = Jalnora.Elderen.Common.eDBType.CHARACTER;
		public const Jalnora.Elderen.Common.eDBType Numeric = Jalnora.Elderen.Common.eDBType.NUMERIC;
		public const Jalnora.Elderen.Common.eDBType Decimal = Jalnora.Elderen.Common.eDBType.NUMERIC;
		public const Jalnora.Elderen.Common.eDBType Integer = Jalnora.Elderen.Common.eDBType.INT;
		public const Jalnora.Elderen.Common.eDBType Date = Jalnora.Elderen.Common.eDBType.DATE;
		public const Jalnora.Elderen.Common.eDBType GXDate = Jalnora.Elderen.Common.eDBType.DATE;
		public const Jalnora.Elderen.Common.eDBType Boolean = Jalnora.Elderen.Common.eDBType.BOOLEAN;
	}
}
