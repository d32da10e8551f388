/*
 * Holds an 18-digit numeric length limit and tests whether a database type is one of three
 * character types.
 */
using System;
using System.Linq;


namespace Jalnora.Elderen.Common
{
	public class eDBTypeConstants
	{
		public const int MAX_NUMERIC_LENGTH = 18;

		private static eDBType[] CHARACTER_TYPES = new eDBType[] { eDBType.CHARACTER, eDBType.VARCHAR, eDBType.LONGVARCHAR };
		public static bool IsString(eDBType dbtype)
		{
			return CHARACTER_TYPES.Contains(dbtype);
		}
	}
}
