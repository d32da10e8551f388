using System;

namespace Jalnora.Diagnostics
{
	public static class Debugging
	{
		/// <summary>Throws when <paramref name="condition"/> is false, in every build.</summary>
		public static void AssertThrow(bool condition, string message)
		{
			if (!condition)
			{
				throw new InvalidOperationException(message);
			}
		}
	}
}
