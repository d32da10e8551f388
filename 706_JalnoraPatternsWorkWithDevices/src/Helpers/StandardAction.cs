/*
 * Holds the three standard action names and checks whether a name is one of them by case-sensitive
 * match against that list.
 */
using System;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	public static class StandardAction
	{
		public const string Insert = "Insert";
		public const string Update = "Update";
		public const string Delete = "Delete";

		public static readonly string[] All = new[] { Insert, Update, Delete };

		public static bool IsStandard(string name)
		{
			return Array.IndexOf(All, name) != -1;
		}
	}
}
