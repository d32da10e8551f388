/*
 * Rewrites a super app's source into its interface form, passing an empty Guid list as the last
 * argument, and returns true only when the text changed.
 */
using System;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Interface
{
	internal class SuperAppSource
	{
		internal static bool ExtractInterface(SuperAppSourcePart part)
		{
			string source = part.Source;
			part.Source = EldeRen.Grammar.SuperAppSource.SourceValidator.ConvertToInterface(part.Source, part.Module, part.Model.Objects, part.AllowedTypes, new System.Collections.Generic.List<Guid>());
			return source != part.Source;
		}
	}
}
