/*
 * Case-insensitive string checks: BeginsWith lowercases both strings before a prefix test, and
 * CompareNoCase reports equality ignoring case.
 */
using System;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Layers.Common
{
	public class Comparators
	{
		public static bool BeginsWith(string Name, string Prefix)
		{
			return Name.ToLower().StartsWith(Prefix.ToLower());
		}
		public static bool CompareNoCase(string Name1, string Name2)
		{
			return (string.Compare(Name1, Name2, true) == 0);
		}
	}
}
