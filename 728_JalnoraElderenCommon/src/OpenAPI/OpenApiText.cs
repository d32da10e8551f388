/*
 * Swaps double quotes for single quotes; null or empty returns unchanged.
 */
using System;

namespace Jalnora.Elderen.Common.OpenAPI
{
	internal static class OpenApiText
	{
		public static string SafeQuotedScalar(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			return value.Replace('"', '\'');
		}
	}
}
